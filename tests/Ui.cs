using System.Reflection;

namespace JalbeTix.DotNet.Tests
{
    /// <summary>
    /// Reaches the forms' controls, which the designer keeps private.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
