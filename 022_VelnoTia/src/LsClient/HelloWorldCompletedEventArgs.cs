using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

/// <remarks/>
[GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
public class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    /// <remarks/>
    public string Result
    {
        get
        {
            RaiseExceptionIfNecessary();
            return ((string) (this.results[0]));
        }
    }
}
