using System.Reflection;
using Xunit;

// The forms' tests share the storage folder beside the assembly, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FFFilterGUI.Tests
{
    // Reaches the forms' private controls and handlers, as their designer code and events do.
    static class Private
    {
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Flags).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Flags).Invoke(target, args);
        }
    }
}
