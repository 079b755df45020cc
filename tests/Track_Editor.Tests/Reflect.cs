/*
 * Gives the tests by-name reflection access to the fields and methods of forms and controls, of
 * any visibility. Each lookup uses the object's runtime type.
 */
using System.Reflection;
using Xunit;

// Windows Forms under Mono aborts when test classes run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Track_Editor.Tests
{
    /// <summary>Reaches the designer-wired private members the program joins itself.</summary>
    static class Reflect
    {
        /// <summary>
        /// Only instance members are matched, public or not. Static members are never found.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object target, string name)
        {
            // GetField returns null for an unknown name, so a misspelled name fails here as a
            // NullReferenceException.
            return target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown so that tests see the exception the invoked
                // method threw.
                throw e.InnerException;
            }
        }
    }
}
