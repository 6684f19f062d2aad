/*
 * Declares a two-way accessor that reads or writes one value on a target object passed per call.
 */
namespace Newtonsoft.Json.Serialization
{
    public interface IValueProvider
    {
        void SetValue(object target, object value);

        object GetValue(object target);
    }
}
