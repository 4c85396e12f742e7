// Stand-in for the host API's failure handling (Autodesk.Revit.DB): the failures a transaction raised, the
// resolutions the host attempted on each, and the preprocessor that tells the host how to proceed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default
    }

    public partial class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => !ReferenceEquals(other, null) && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static partial class BuiltInFailures
    {
        public static partial class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(Guid.NewGuid());
        }
    }

    public partial class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        internal FailureMessageAccessor(FailureDefinitionId definitionId)
        {
            _definitionId = definitionId;
        }

        internal List<FailureResolutionType> AttemptedResolutions { get; } = new List<FailureResolutionType>();

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    public partial class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages = new List<FailureMessageAccessor>();

        /// <summary>
        /// Stand-in only: a failure the transaction raised, as the host posts one.
        /// </summary>
        public FailureMessageAccessor PostFailure(FailureDefinitionId definitionId)
        {
            var message = new FailureMessageAccessor(definitionId);
            _messages.Add(message);
            return message;
        }

        /// <summary>
        /// Stand-in only: records a resolution the host attempted on the failure.
        /// </summary>
        public void AttemptResolution(FailureMessageAccessor message, FailureResolutionType type) =>
            message.AttemptedResolutions.Add(type);

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();

        public ICollection<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor message) =>
            message.AttemptedResolutions.ToList();
    }
}
