using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;

[System.ComponentModel.DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThrough]
public class checkVatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{

    private object[] results;

    internal checkVatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public System.DateTime Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((System.DateTime)(this.results[0]));
        }
    }

    public string countryCode
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[1]));
        }
    }

    public string vatNumber
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[2]));
        }
    }

    public bool valid
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((bool)(this.results[3]));
        }
    }

    public string name
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[4]));
        }
    }

    public string address
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[5]));
        }
    }
}
