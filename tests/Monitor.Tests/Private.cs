using System.Reflection;
using Xunit;

// The forms share one display connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor.Tests
{
    /// <summary>
    /// Reaches the designer fields and event handlers that the forms keep private.
    /// </summary>
    internal static class Private
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Flags).GetValue(owner);
        }

        public static void Raise(object owner, string handler, System.EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, Flags).Invoke(owner, new object[] { owner, e ?? System.EventArgs.Empty });
        }
    }
}
