// Stand-in for the FastDeepCloner package, which the NuGet registry here does not serve.
// It holds only the members track.domain calls and hands the deep copy on to DeepCloner (Force.DeepCloner).
using Force.DeepCloner;

namespace FastDeepCloner
{
    public enum FieldType
    {
        PropertyInfo
    }

    public static class DeepCloner
    {
        public static T Clone<T>(T objectToBeCloned, FieldType fieldType)
        {
            return objectToBeCloned.DeepClone();
        }
    }
}
