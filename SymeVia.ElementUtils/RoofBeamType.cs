using System;

namespace SymeVia.ElementUtils
{
    /// <summary>
    /// Type of framing elements of roof.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        /// <summary>
        /// Undefined type.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Family name purlin.
        /// </summary>
        Rafter = 1,
        /// <summary>
        /// Family name hip.
        /// </summary>
        Hip = 2,
        /// <summary>
        /// Family name valley.
        /// </summary>
        Valley = 4,
        /// <summary>
        /// Family name ridge.
        /// </summary>
        Ridge = 8,
        /// <summary>
        /// Diagonal member, which is place between two adjacent purlins. Family name trimer.
        /// </summary>
        Trimer = 16,
        /// <summary>
        /// Beam, that support sleeper or battens. Family name girder.
        /// </summary>
        Girder = 32,
        /// <summary>
        /// Linear element, that support tiles or metal elemnts of roof covering. Family name sleeper.
        /// </summary>
        Sleeper = 64,
    }
}
