// Stand-ins for two members of .NET's System.Web that Mono's lacks and the precompiled page uses.
public static class MonoSystemWeb
{
    // HttpRuntime.WebObjectActivator came with .NET 4.7.2. The page reads it before creating each control;
    // null makes it create them with "new", as .NET does without one.
    extension(System.Web.HttpRuntime)
    {
        public static System.IServiceProvider WebObjectActivator => null;
    }

    // Control.ValidateRequestMode came with .NET 4.5. The page sets it to Disabled; Mono validates requests only
    // where <pages validateRequest> says so (with requestValidationMode 2.0); web.config turns that off for the page.
    extension(System.Web.UI.Control objControl)
    {
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get { return System.Web.UI.ValidateRequestMode.Disabled; }
            set { }
        }
    }
}
