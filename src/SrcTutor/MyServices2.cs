[Microsoft.VisualBasic.CompilerServices.StandardModule]
[Microsoft.VisualBasic.HideModuleName]
[System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
internal sealed partial class MyServices2
{

    private static readonly MyServices2.ContextHolder<MyComputer> computerContext;
    private static readonly MyServices2.ContextHolder<MyApplication> applicationContext;
    private static readonly MyServices2.ContextHolder<Microsoft.VisualBasic.ApplicationServices.User> userContext;
    private static readonly MyServices2.ContextHolder<MyServices2.WebServicesModule> webServicesContext;

    [System.ComponentModel.Design.HelpKeyword("My.Computer")]
    internal static MyComputer Computer
    {
        [System.Diagnostics.DebuggerHidden]
        get
        {
            return MyServices2.computerContext.Value;
        }
    }

    [System.ComponentModel.Design.HelpKeyword("My.Application")]
    internal static MyApplication Application
    {
        [System.Diagnostics.DebuggerHidden]
        get
        {
            return MyServices2.applicationContext.Value;
        }
    }

    [System.ComponentModel.Design.HelpKeyword("My.User")]
    internal static Microsoft.VisualBasic.ApplicationServices.User User
    {
        [System.Diagnostics.DebuggerHidden]
        get
        {
            return MyServices2.userContext.Value;
        }
    }

    [System.ComponentModel.Design.HelpKeyword("My.WebServices")]
    internal static MyServices2.WebServicesModule WebServices
    {
        [System.Diagnostics.DebuggerHidden]
        get
        {
            return MyServices2.webServicesContext.Value;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class ContextHolder<T0> where T0 : new()
    {
        private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T0> context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T0>();

        internal T0 Value
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                T0 value = this.context.Value;
                if (value == null)
                {
                    value = new T0();
                    this.context.Value = value;
                }
                return value;
            }
        }
    }
}
