// Stand-in for Microsoft.VisualBasic, which Mono here does not have (and whose served package lacks
// Interaction.MsgBox). Not the real library: only the late binding and the message box that SellaRex calls.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class NewLateBinding
    {
        /// <summary>
        /// Calls the named method of the instance, found by its name and number of arguments
        /// </summary>
        public static object LateCall(object instance, Type type, string memberName, object[] arguments, string[] argumentNames,
            Type[] typeArguments, bool[] copyBack, bool ignoreReturn)
        {
            MethodInfo method = instance.GetType().GetMethods()
                .First(m => m.Name == memberName && m.GetParameters().Length == arguments.Length);
            return method.Invoke(instance, arguments);
        }

        /// <summary>
        /// Sets the named property of the instance to the last argument
        /// </summary>
        public static void LateSet(object instance, Type type, string memberName, object[] arguments, string[] argumentNames,
            Type[] typeArguments)
        {
            instance.GetType().GetProperty(memberName).SetValue(instance, arguments[arguments.Length - 1], null);
        }
    }
}

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        /// <summary>
        /// Shows a message to the person: a Windows Forms message box (a test may show it another way)
        /// </summary>
        public static Func<string, DialogResult> Display = text => MessageBox.Show(text);

        public static DialogResult MsgBox(object prompt)
        {
            return Display(Convert.ToString(prompt));
        }
    }
}
