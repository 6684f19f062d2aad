/*
 * Declares the contract for pairing objects with string references: resolve a reference, get or
 * test an object's reference, and register a pairing, each call given a context object.
 */
namespace Newtonsoft.Json.Serialization
{
    public interface IReferenceResolver {
        object ResolveReference(object context, string reference);

        string GetReference(object context, object value);

        bool IsReferenced(object context, object value);

        void AddReference(object context, string reference, object value);
    }
}
