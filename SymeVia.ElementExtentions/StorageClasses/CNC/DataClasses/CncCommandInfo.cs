/*
 * Holds one CNC command's settings as a bindable object: the command, its code, a dimension
 * measured from start or end, a length and a tolerance. Each setter stores the value and then
 * raises PropertyChanged with that property's name. Listeners therefore see every assignment, even
 * one that leaves the value unchanged.
 */
using System.ComponentModel;

namespace SymeVia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves command at its default, the code as an empty string and the three numbers at
        /// zero.
        /// </summary>
        public CncCommandInfo()
        {
        }
        /// <summary>
        /// Writes the fields directly, so construction raises no PropertyChanged.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        private CncCommand command;
        private string commandCode = "";
        private double dimensionFromStartEnd, commandTolerance, commandLength;

        public CncCommand Command {
            get { return command; }
            set { command = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command))); }
        }
        public string CommandCode {
            get { return commandCode; }
            set { commandCode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode))); }
        }
        public double DimensionFromStartEnd {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd))); }
        }
        public double CommandTolerance {
            get { return commandTolerance; }
            set { commandTolerance = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance))); }
        }
        public double CommandLength {
            get { return commandLength; }
            set { commandLength = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength))); }
        }

        /// <summary>
        /// Stays null until something subscribes; the setters' null-conditional invoke then skips
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
