// Stand-in, inside this assembly only, for the runtime's MethodImplAttribute. Module1 marks its
// native half MethodImplOptions.Unmanaged; the native bodies are not in this build, and the runtime
// refuses to load a type with such a method. Taking object, this constructor is not read as the
// runtime's attribute, so the marks stay plain metadata: Module1 loads, and a call into the native
// half throws BadImageFormatException.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class MethodImplAttribute : Attribute
    {
        public MethodImplAttribute(object options)
        {
        }
    }
}
