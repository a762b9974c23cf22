/*
 * Builds and renders the tablet page for creating or modifying a scrip profile. The class extends
 * Tablet_CreateProfileTablet and also acts as its own HTTP handler. The constructor fills static
 * fields with the page's string resource and file-dependency list, but only while a static flag is
 * still unset. On each request FrameworkInitialize points the instance at that resource, builds
 * the control tree and attaches the dependencies. The tree is a head holding only a title, plus a
 * form holding literal markup pieces, four hidden fields, lookup, profile, popup-header and menu
 * user controls, two labels, a hidden block of add-scrip links, three buttons, a validator and a
 * validation summary. Two render delegates write fixed markup, script includes and base-class
 * strings, and render children by their index in Controls, so the order in which children are
 * added decides where they appear.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    #line 1 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 2 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    using System.Data.SqlClient;

    #line default
    #line hidden

    #line 3 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 4 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 5 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 6 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 7 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    using FTWebControl;

    #line default
    #line hidden

    #line 8 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 9 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"

    #line default
    #line hidden

    #line 11 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    using FT.GenericBL;

    #line default
    #line hidden

    #line 12 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    using System.Reflection;

    #line default
    #line hidden

    #line 13 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    using System.Linq.Expressions;

    #line default
    #line hidden
    
    #line 1 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
    /// <summary>
    /// The page type itself. It inherits the page logic and control fields from
    /// Tablet_CreateProfileTablet (Head1, LookupUC, btnSave and the rest) and assigns those fields
    /// as each control is built. It wires the inherited event handlers to the Save and Cancel
    /// buttons and to the custom validator.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tablet_createprofiletablet_aspx : global::Tablet_CreateProfileTablet, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true only after both shared values below have been stored, so later instances
        /// skip that work. If either step throws first, the flag stays false and the next instance
        /// constructed runs the block again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared handle to the page's stored string resource. The constructor reads it once, and
        /// FrameworkInitialize passes it to SetStringResourcePointer on every request.
        /// WriteUTF8ResourceString in the head renderer reads text through that pointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency paths, built once and attached to every page instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each page instance. The virtual path and the script timeout are set on every
        /// instance, while the resource and dependency fields are filled only by instances created
        /// before the flag is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tablet_createprofiletablet_aspx() {
            string[] dependencies;
            // Per-instance state, which is why it is assigned outside the one-time block below.
            this.AppRelativeVirtualPath = "~/Tablet/CreateProfileTablet.aspx";
            if ((global::ASP.tablet_createprofiletablet_aspx.@__initialized == false)) {
                // Read before the dependency list is built. Both values are stored before
                // __initialized turns true.
                global::ASP.tablet_createprofiletablet_aspx.@__stringResource = this.ReadStringResource();
                // Fifteen slots, indexes 0 to 14, covering this page's markup and code files,
                // ProfilesTablet, and the user control files it uses. Adding a path means raising
                // the array size as well, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[15];
                dependencies[0] = "~/UserControls/FTReportGridUC.ascx.cs";
                dependencies[1] = "~/UserControls/PopupHeaderTablet.ascx";
                dependencies[2] = "~/UserControls/PageMenuMUC.ascx.cs";
                dependencies[3] = "~/Tablet/CreateProfileTablet.aspx";
                dependencies[4] = "~/Tablet/ProfilesTablet.aspx.cs";
                dependencies[5] = "~/UserControls/PageMenuMUC.ascx";
                dependencies[6] = "~/Tablet/CreateProfileTablet.aspx.cs";
                dependencies[7] = "~/UserControls/LookupUCTablet.ascx";
                dependencies[8] = "~/UserControls/FTReportGridUCTab.ascx";
                dependencies[9] = "~/UserControls/ProfileUCTab.ascx";
                dependencies[10] = "~/UserControls/ProfileUC.ascx.cs";
                dependencies[11] = "~/UserControls/LookupTabletUC.ascx.cs";
                dependencies[12] = "~/Tablet/ProfilesTablet.aspx";
                dependencies[13] = "~/UserControls/FTReportGridUC.ascx";
                dependencies[14] = "~/UserControls/PopupHeader.ascx.cs";
                // Converts the virtual paths into the object that AddWrappedFileDependencies takes
                // later. Doing it here means the conversion happens once instead of on every
                // request.
                global::ASP.tablet_createprofiletablet_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tablet_createprofiletablet_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before a request is cut off. Unlike the block above, it is set on
            // every instance.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the title element that sits inside the head. Like most builders here, it asks
        /// HttpRuntime.WebObjectActivator for the control when the application has registered one,
        /// and otherwise constructs the control directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

#line 20 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            // WebObjectActivator stays null unless the application assigns it, and in that case
            // the direct constructor below is used.
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                // The cast assumes the activator hands back an HtmlTitle. An object of another
                // type throws InvalidCastException, and a null result would be returned to the
                // caller as is.
                @__ctrl = (System.Web.UI.HtmlControls.HtmlTitle)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTitle));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            }

#line default
#line hidden

#line 20 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
// Argument list for the reflected SetTraceData helper: the control, a null, two integers and a
// flag. MethodInfo.Invoke passes the array element by element, so its length must match the
// helper's parameter count.
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        916,
        15,
        false};
__PageInspector_SetTraceData(@__parameters);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on the Page Inspector TraceHelpers type. Type.GetType
        /// is called with throwOnError set to false, so a missing assembly or type gives null
        /// instead of an exception, and this method then returns null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The name includes assembly identity details, so the type resolves only when an
            // assembly matching all of them can be loaded.
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                // GetMethod(string) returns null for an unknown name and throws
                // AmbiguousMatchException if the name is overloaded. That exception would surface
                // during type initialization of this class.
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Static initializer, so the reflection lookup runs once when the class is first used, not
        /// on every request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards trace data only when the helper was found. With a null MethodInfo every call
        /// does nothing, so building the page never depends on the tracing assembly. Invoke gets a
        /// null target, which works only if the resolved method is static.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (global::ASP.tablet_createprofiletablet_aspx.__PageInspector_SetTraceDataMethod != null) {
                global::ASP.tablet_createprofiletablet_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Lookup for the call that opens a render span. The renderers pass it the writer, a path
        /// string, two integers and a flag.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Does nothing when BeginRenderTracing was not resolved.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (global::ASP.tablet_createprofiletablet_aspx.__PageInspector_BeginRenderTracingMethod != null) {
                global::ASP.tablet_createprofiletablet_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Lookup for the call that closes a render span. The renderers pass it only the writer.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (global::ASP.tablet_createprofiletablet_aspx.__PageInspector_EndRenderTracingMethod != null) {
                global::ASP.tablet_createprofiletablet_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the head. It is created directly with the "head" tag and skips the activator
        /// lookup. It is stored in Head1, receives the title as its only child, and is told to
        /// render through __RenderHead1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

#line 20 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigned before any child exists, so page code reaches this same object through
            // Head1.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";

#line default
#line hidden

#line 22 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // The title becomes child 0 of the head. __RenderHead1 renders Controls[0] and relies
            // on the title being first.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
// Adds the title through IParserAccessor, the same route markup children take into a control's
// Controls collection.
@__parser.AddParsedSubObject(@__ctrl2);

#line 21 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Replaces the head's default child rendering with __RenderHead1, which writes scripts
            // and styles after the title.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderHead1));

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        878,
        32,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the inside of the head in this order: the title control, a fixed sequence of
        /// script tags, strCSS, and a block of the stored string resource. Each script src is
        /// FT.BasePage.JSFolder followed by a file name. parameterContainer is the head control
        /// itself, passed in by the render delegate.
        /// </summary>
        private void @__RenderHead1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

#line 21 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 // The tracing calls around each write only report spans to Page Inspector. Removing them would
 // not change the HTML produced.
 object[] EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden
            // Index 0 is the title added in __BuildControlHead1. A child inserted ahead of it
            // would be rendered here instead.
            parameterContainer.Controls[0].RenderControl(@__w);

#line 25 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 object[] BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 931, 19, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // Opens the first script tag, whose src is finished by the next two writes. For
            // example, a folder value of "/js/" gives src="/js/jquery.min.js".
            @__w.Write("\r\n    <script src=\"");

#line 25 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 25 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 950, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // JSFolder is written between the opening quote and the file name with nothing in
            // between, so it has to end with a path separator for the URL to form correctly.
            @__w.Write(FT.BasePage.JSFolder);

#line 25 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 25 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 963, 89, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // jquery.min.js comes before simplemodal, tablednd and jquery-ui. Those plugins extend
            // jQuery, so jQuery must load before them.
            @__w.Write("jquery.min.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 29 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 29 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1052, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 29 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 29 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1065, 74, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // Scripts are written, and therefore executed, in document order. Any include that
            // calls into an earlier one (Function, Profile, Constants, Global, Lookup) must stay
            // after it.
            @__w.Write("jquery.simplemodal.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 31 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 31 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1139, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 31 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 31 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1152, 64, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("Function.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 33 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 33 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1216, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 33 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 33 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1229, 63, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("Profile.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 35 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 35 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1292, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 35 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 35 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1305, 65, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("Constants.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 37 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 37 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1370, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 37 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 37 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1383, 66, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("Global.js\"></script>    \r\n    <script type=\"text/javascript\" src=\"");

#line 39 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 39 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1449, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 39 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 39 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1462, 62, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("Lookup.js\"></script>\r\n    <script type=\"text/javascript\" src=\"");

#line 41 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 41 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1524, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 41 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 41 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1537, 60, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("jquery.tablednd_0_5.js\"></script>        \r\n    <script src=\"");

#line 43 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 43 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1597, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 43 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 43 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1610, 76, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("jquery-ui-custom.min.js\" type=\"text/javascript\"></script>\r\n    <script src=\"");

#line 45 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 45 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1686, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 45 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 45 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1699, 66, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("all-in-one.js\" type=\"text/javascript\"></script>\r\n    <script src=\"");

#line 47 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 47 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1765, 13, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write(FT.BasePage.JSFolder);

#line 47 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 47 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1778, 48, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // Closes the setup.js include, the last script tag written before the page's CSS.
            @__w.Write("setup.js\" type=\"text/javascript\"></script>\r\n    ");

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1826, 12, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // strCSS is a base-class string written into the head as is, after all the script
            // includes.
            @__w.Write(strCSS);

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 1838, 928, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);
 // Writes 928 bytes starting at offset 0 of the string resource that FrameworkInitialize
 // registered with SetStringResourcePointer. The final true flags those bytes as ASCII-only. The
 // pointer has to be set before rendering for this call to have text to read.
 this.WriteUTF8ResourceString(@__w, 0, 928, true); 

#line default
#line hidden

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 49 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 2766, 7, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
        }

        /// <summary>
        /// Whitespace literal that becomes the form's first child, ahead of the hidden token field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n     ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3034,
        9,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden input hidSelToken and stores it in the inherited field, so page code
        /// can read and set it. Its type attribute is fixed to "hidden".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhidSelToken() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.HtmlControls.HtmlInputHidden)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }

#line default
#line hidden

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hidSelToken = @__ctrl;

#line default
#line hidden

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // The form is not a naming container, so this ID is also the name the value posts back
            // under. Renaming it changes the posted key.
            @__ctrl.ID = "hidSelToken";

#line default
#line hidden

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3043,
        55,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;

#line 61 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3098,
        10,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Second hidden field, built the same way as hidSelToken. It posts under the name
        /// hidSelSegId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhidSelSegId() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.HtmlControls.HtmlInputHidden)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }

#line default
#line hidden

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hidSelSegId = @__ctrl;

#line default
#line hidden

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hidSelSegId";

#line default
#line hidden

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3108,
        55,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;

#line 65 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n       ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3163,
        9,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Inserts a clearing div after the hidden fields and before the spacer written by the next
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;

#line 76 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div class=\"clear\"></div> \r\n            ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3219,
        54,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;

#line 82 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <div>&nbsp;</div>\r\n            ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3364,
        45,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the toggle box and its closed-state icon. Each literal in this run holds only part
        /// of an element: the next one closes the icon and toggle divs, and the one after it opens
        /// the toggle container and divLookup. They must stay in sequence for the tags to balance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;

#line 88 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("           \r\n            <div class=\"toogle_box\">\r\n                <div class=\"toggle closed_toggle\">\r\n                    <div class=\"icon\">\r\n                        <span>&nbsp;</span>  ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3446,
        188,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;

#line 91 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("           \r\n                    </div>\r\n                </div>\r\n             ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3685,
        78,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens divLookup, which the literal following LookupUC closes again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;

#line 94 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n             <div class=\"toggle_container\">\r\n                <div id=\"divLookup\" class=\"container clear clearfix bc11\">\r\n                    ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3792,
        143,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the lookup user control. InitializeAsUserControl attaches it to the page and runs
        /// its own initialization before the ID and view-state settings. Its ID "LookupUC" is the
        /// prefix of the client ids that the closing script passes to LoadExchInstrument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_lookupuctablet_ascx @__BuildControlLookupUC() {
            usercontrols_lookupuctablet_ascx @__ctrl;

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (usercontrols_lookupuctablet_ascx)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_lookupuctablet_ascx));
            }
            else {
                @__ctrl = new usercontrols_lookupuctablet_ascx();
            }

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.LookupUC = @__ctrl;

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "LookupUC";

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).EnableViewState = true;

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        3935,
        68,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes divLookup and the toggle container, then opens the div that holds the hidden PMUC
        /// menu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;

#line 103 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>  \r\n            <div>\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4003,
        83,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Page menu user control, built with Visible set to false. While it is invisible neither
        /// it nor its children produce any markup at all, unlike a CSS display:none. Page code must
        /// set Visible to true for it to appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_pagemenumuc_ascx @__BuildControlPMUC() {
            usercontrols_pagemenumuc_ascx @__ctrl;

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (usercontrols_pagemenumuc_ascx)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_pagemenumuc_ascx));
            }
            else {
                @__ctrl = new usercontrols_pagemenumuc_ascx();
            }

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.PMUC = @__ctrl;

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "PMUC";

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).Visible = false;

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4086,
        61,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the menu holder and the outer block, then opens #wrapper and #profilePage. Those
        /// two stay open until the form's last literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;

#line 110 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    <div id=\"wrapper\">\r\n        <div id=\"profilePage\">\r\n            ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4147,
        106,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field hidMaxScrips, starting with an empty value. Anything it carries is set by
        /// page code or client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhidMaxScrips() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.HtmlControls.HtmlInputHidden)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }

#line default
#line hidden

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hidMaxScrips = @__ctrl;

#line default
#line hidden

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hidMaxScrips";

#line default
#line hidden

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4253,
        56,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;

#line 121 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4309,
        14,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose value is set to "ProfileTablet" when it is built. Each postback
        /// carries that string under the name hidPageName unless script changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhidPageName() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.HtmlControls.HtmlInputHidden)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlInputHidden));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            }

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hidPageName = @__ctrl;

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hidPageName";

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.Value = "ProfileTablet";

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4323,
        77,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens divPopupHdr with inline display:none. The popup header inside is therefore hidden
        /// by CSS, and it is also not rendered at all while its Visible is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;

#line 124 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl(" \r\n            \r\n            <div id=\"divPopupHdr\" style=\"display: none\">\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4400,
        91,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Popup header user control, built hidden. The body's onload calls HidePopUpHeader with
        /// the localized page title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_popupheadertablet_ascx @__BuildControlPopupHeader1() {
            usercontrols_popupheadertablet_ascx @__ctrl;

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (usercontrols_popupheadertablet_ascx)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_popupheadertablet_ascx));
            }
            else {
                @__ctrl = new usercontrols_popupheadertablet_ascx();
            }

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.PopupHeader1 = @__ctrl;

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "PopupHeader1";

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).Visible = false;

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4491,
        68,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes divPopupHdr, then opens divStyle (scrolls vertically, clips horizontally),
        /// divProf, and the div holding lblRemoveMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;

#line 131 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </div>\r\n            \r\n            <div id=\"divStyle\" style=\"overflow-y: auto; overflow-x: hidden\">\r\n                <div id=\"divProf\" class=\"box pA2 txtCt\">\r\n                    <div>\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4559,
        223,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Label built hidden with CSS class "clear mT2". ApplyStyleSheetSkin runs right after
        /// creation and before the ID and markup properties are set, so values set here override a
        /// theme skin's values for the same properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel @__BuildControllblRemoveMsg() {
            global::FTWebControl.FTWebLabel @__ctrl;

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (FTWebControl.FTWebLabel)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.lblRemoveMsg = @__ctrl;

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "lblRemoveMsg";

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).Visible = false;

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "clear mT2";

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4782,
        103,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the div around lblRemoveMsg and opens the one that holds ProfileUC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;

#line 142 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    \r\n                    <div>\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4885,
        103,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Profile user control with view state enabled. Like LookupUC, it is attached to the page
        /// through InitializeAsUserControl before its ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_profileuctab_ascx @__BuildControlProfileUC() {
            usercontrols_profileuctab_ascx @__ctrl;

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (usercontrols_profileuctab_ascx)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_profileuctab_ascx));
            }
            else {
                @__ctrl = new usercontrols_profileuctab_ascx();
            }

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.ProfileUC = @__ctrl;

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "ProfileUC";

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).EnableViewState = true;

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        4988,
        70,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;

#line 150 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5058,
        50,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Status label, visible by default unlike lblRemoveMsg, and sharing its CSS class. It gets
        /// no text here, so anything it shows is set by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebLabel @__BuildControllblStatus() {
            global::FTWebControl.FTWebLabel @__ctrl;

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (FTWebControl.FTWebLabel)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebLabel));
            }
            else {
                @__ctrl = new FTWebControl.FTWebLabel();
            }

#line default
#line hidden

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.lblStatus = @__ctrl;

#line default
#line hidden

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "lblStatus";

#line default
#line hidden

#line 145 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "clear mT2";

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5108,
        84,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;

#line 157 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5192,
        22,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace that becomes the first child of MobileProfLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;

#line 163 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5270,
        26,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Link text for hlkAddEQ. A HyperLink with no child controls turns a literal added through
        /// AddParsedSubObject into its Text, so this string becomes the anchor's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;

#line 171 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("Add Scrip - Equities");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5340,
        20,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// First of four hyperlinks inside MobileProfLink. No NavigateUrl is set here, so the
        /// anchor has no target unless page code supplies one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlkAddEQ() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.HyperLink)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }

#line default
#line hidden

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hlkAddEQ = @__ctrl;

#line default
#line hidden

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hlkAddEQ";

#line default
#line hidden

#line 171 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control20();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject(@__ctrl2);
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5296,
        80,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Line break between the equities and FAO links. The same markup separates each later pair
        /// of links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;

#line 172 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5376,
        58,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Link text for hlkAddFAO.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;

#line 176 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("Add Scrip - FAO");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5479,
        15,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Built the same way as hlkAddEQ; only the ID and the link text differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlkAddFAO() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.HyperLink)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }

#line default
#line hidden

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hlkAddFAO = @__ctrl;

#line default
#line hidden

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hlkAddFAO";

#line default
#line hidden

#line 176 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control22();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject(@__ctrl2);
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5434,
        76,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;

#line 177 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5510,
        58,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Link text for hlkAddCom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;

#line 181 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("Add Scrip - Commodities");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5613,
        23,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Third add-scrip link, again with no target set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlkAddCom() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.HyperLink)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }

#line default
#line hidden

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hlkAddCom = @__ctrl;

#line default
#line hidden

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hlkAddCom";

#line default
#line hidden

#line 181 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control24();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject(@__ctrl2);
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5568,
        84,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;

#line 182 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5652,
        58,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Link text for hlkAddCurr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;

#line 186 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("Add Scrip - Currency");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5756,
        20,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fourth and last add-scrip link in the hidden block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlkAddCurr() {
            System.Web.UI.WebControls.HyperLink @__ctrl;

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.HyperLink)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.HyperLink));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.HyperLink();
            }

#line default
#line hidden

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.hlkAddCurr = @__ctrl;

#line default
#line hidden

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "hlkAddCurr";

#line default
#line hidden

#line 186 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control26();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject(@__ctrl2);
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5710,
        82,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the run of children inside MobileProfLink.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;

#line 189 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5792,
        22,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the div that holds the four add-scrip links. It is created directly as a "div"
        /// without the activator. Its children are built and added even while it is hidden, so page
        /// code can set link properties and then show the whole block by making the div visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlMobileProfLink() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

#line 162 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

#line default
#line hidden

#line 162 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            this.MobileProfLink = @__ctrl;

#line default
#line hidden

#line 164 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "MobileProfLink";

#line default
#line hidden

#line 162 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // With Visible false, nothing in this div is rendered, the links included.
            @__ctrl.Visible = false;

#line default
#line hidden

#line 166 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Children are added in markup order: whitespace, equities link, break, FAO link,
            // break, commodities link, break, currency link, trailing whitespace. They render in
            // that same sequence.
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control19();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 166 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhlkAddEQ();

#line default
#line hidden

#line 168 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

#line 172 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control21();

#line default
#line hidden

#line 172 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl5 = this.@__BuildControlhlkAddFAO();

#line default
#line hidden

#line 174 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden

#line 177 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control23();

#line default
#line hidden

#line 177 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl7 = this.@__BuildControlhlkAddCom();

#line default
#line hidden

#line 179 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl7);

#line default
#line hidden

#line 182 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control25();

#line default
#line hidden

#line 182 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl8);

#line default
#line hidden

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl9 = this.@__BuildControlhlkAddCurr();

#line default
#line hidden

#line 184 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl9);

#line default
#line hidden

#line 189 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control27();

#line default
#line hidden

#line 189 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl10);

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5214,
        606,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the div that holds the second hidden menu, PMUC1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;

#line 190 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <div>\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5820,
        53,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;

#line 196 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5923,
        26,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// A second instance of the same menu user control type as PMUC, also hidden. The two are
        /// separate controls with their own IDs and fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_pagemenumuc_ascx @__BuildControlPMUC1() {
            usercontrols_pagemenumuc_ascx @__ctrl;

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (usercontrols_pagemenumuc_ascx)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_pagemenumuc_ascx));
            }
            else {
                @__ctrl = new usercontrols_pagemenumuc_ascx();
            }

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.PMUC1 = @__ctrl;

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).ID = "PMUC1";

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
((System.Web.UI.Control)(@__ctrl)).Visible = false;

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        5949,
        62,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes PMUC1's div, divProf and divStyle, then opens the div that holds the buttons and
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;

#line 202 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div>\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6011,
        109,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Preview button. Its client click returns whatever OpenPreview() returns, so a false
        /// result stops the postback in the browser. No server Click handler is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton @__BuildControlbtnPreview() {
            global::FTWebControl.FTWebButton @__ctrl;

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (FTWebControl.FTWebButton)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.btnPreview = @__ctrl;

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "btnPreview";

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Preview";

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "btn1";

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).OnClientClick = "javascript:return OpenPreview();";

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6120,
        130,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;

#line 210 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6250,
        18,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Save button. The client script CreateProfileString() runs first, and because its result
        /// is not returned the postback follows. On the server the Click event goes to
        /// btnSave_Click. No ValidationGroup is set, so the click triggers only the default
        /// validation group, not ProfileValidation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton @__BuildControlbtnSave() {
            global::FTWebControl.FTWebButton @__ctrl;

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (FTWebControl.FTWebButton)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.btnSave = @__ctrl;

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "btnSave";

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).OnClientClick = "javascript:CreateProfileString();";

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "btn1";

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Save";

#line default
#line hidden

#line 212 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Click += new System.EventHandler(this.btnSave_Click);

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6268,
        170,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;

#line 214 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6438,
        18,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Button labelled Cancel. Its server Click goes to btnBack_Click1, and it has no client
        /// script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FTWebControl.FTWebButton @__BuildControlbtnBack() {
            global::FTWebControl.FTWebButton @__ctrl;

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (FTWebControl.FTWebButton)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton));
            }
            else {
                @__ctrl = new FTWebControl.FTWebButton();
            }

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.btnBack = @__ctrl;

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "btnBack";

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "btn1";

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Cancel";

#line default
#line hidden

#line 216 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Click += new System.EventHandler(this.btnBack_Click1);

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6456,
        102,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;

#line 218 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6558,
        18,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Custom validator in group ProfileValidation, with no ControlToValidate. The browser
        /// checks it through ValidateSubmit and the server through cvScripProfile_ServerValidate.
        /// It runs only when that group is validated, for example by
        /// Page.Validate("ProfileValidation").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlcvScripProfile() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.CustomValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.cvScripProfile = @__ctrl;

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "cvScripProfile";

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // With an empty message, a summary in the same group lists nothing for this validator
            // unless page code sets ErrorMessage.
            @__ctrl.ErrorMessage = "";

#line default
#line hidden

#line 218 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Display None means a failure writes nothing where the validator sits.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;

#line default
#line hidden

#line 216 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Name of the browser function used for client-side validation. It receives the
            // validator and an arguments object, and sets IsValid on that object.
            @__ctrl.ClientValidationFunction = "ValidateSubmit";

#line default
#line hidden

#line 220 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ValidationGroup = "ProfileValidation";

#line default
#line hidden

#line 220 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Because no control is named for validation, the server handler gets an empty Value
            // in its arguments and must judge validity from other page state.
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.cvScripProfile_ServerValidate);

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6576,
        278,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;

#line 221 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6854,
        18,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Validation summary bound to ProfileValidation, so it collects messages only from
        /// validators in that group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControlvsProfile() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.WebControls.ValidationSummary)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.ValidationSummary));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            }

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.vsProfile = @__ctrl;

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "vsProfile";

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ValidationGroup = "ProfileValidation";

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6872,
        91,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;

#line 223 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        6963,
        18,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button div, #profilePage and #wrapper. It is the form's last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;

#line 226 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    </div>\r\n    ");

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        7074,
        54,
        true};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server form and adds its forty-two children strictly in markup order. The
        /// form renders them in that order, so moving a builder call here moves its output. Each
        /// builder assigns its inherited field as a side effect, so all of those fields are set
        /// once this returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmCreateProfileTablet() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

#line 52 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            
            if (System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = (System.Web.UI.HtmlControls.HtmlForm)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlForm));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            }

#line default
#line hidden

#line 52 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
this.frmCreateProfileTablet = @__ctrl;

#line default
#line hidden

#line 52 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            @__ctrl.ID = "frmCreateProfileTablet";

#line default
#line hidden

#line 53 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
@__parser.AddParsedSubObject(@__ctrl2);

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3 = this.@__BuildControlhidSelToken();

#line default
#line hidden

#line 58 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

#line 61 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control4();

#line default
#line hidden

#line 61 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl5 = this.@__BuildControlhidSelSegId();

#line default
#line hidden

#line 62 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden

#line 65 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control5();

#line default
#line hidden

#line 65 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl6);

#line default
#line hidden

#line 76 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control6();

#line default
#line hidden

#line 76 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl7);

#line default
#line hidden

#line 82 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control7();

#line default
#line hidden

#line 82 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl8);

#line default
#line hidden

#line 88 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control8();

#line default
#line hidden

#line 88 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl9);

#line default
#line hidden

#line 91 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control9();

#line default
#line hidden

#line 91 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl10);

#line default
#line hidden

#line 94 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control10();

#line default
#line hidden

#line 94 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl11);

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ASP.usercontrols_lookupuctablet_ascx @__ctrl12 = this.@__BuildControlLookupUC();

#line default
#line hidden

#line 100 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl12);

#line default
#line hidden

#line 103 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control11();

#line default
#line hidden

#line 103 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl13);

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ASP.usercontrols_pagemenumuc_ascx @__ctrl14 = this.@__BuildControlPMUC();

#line default
#line hidden

#line 107 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl14);

#line default
#line hidden

#line 110 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control12();

#line default
#line hidden

#line 110 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl15);

#line default
#line hidden

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl16 = this.@__BuildControlhidMaxScrips();

#line default
#line hidden

#line 118 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl16);

#line default
#line hidden

#line 121 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control13();

#line default
#line hidden

#line 121 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl17);

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl18 = this.@__BuildControlhidPageName();

#line default
#line hidden

#line 122 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl18);

#line default
#line hidden

#line 126 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control14();

#line default
#line hidden

#line 126 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl19);

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ASP.usercontrols_popupheadertablet_ascx @__ctrl20 = this.@__BuildControlPopupHeader1();

#line default
#line hidden

#line 129 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl20);

#line default
#line hidden

#line 131 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control15();

#line default
#line hidden

#line 131 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl21);

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            FTWebControl.FTWebLabel @__ctrl22 = this.@__BuildControllblRemoveMsg();

#line default
#line hidden

#line 139 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl22);

#line default
#line hidden

#line 142 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control16();

#line default
#line hidden

#line 142 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl23);

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ASP.usercontrols_profileuctab_ascx @__ctrl24 = this.@__BuildControlProfileUC();

#line default
#line hidden

#line 147 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl24);

#line default
#line hidden

#line 150 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control17();

#line default
#line hidden

#line 150 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl25);

#line default
#line hidden

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            FTWebControl.FTWebLabel @__ctrl26 = this.@__BuildControllblStatus();

#line default
#line hidden

#line 154 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl26);

#line default
#line hidden

#line 157 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control18();

#line default
#line hidden

#line 157 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl27);

#line default
#line hidden

#line 162 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl28 = this.@__BuildControlMobileProfLink();

#line default
#line hidden

#line 162 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl28);

#line default
#line hidden

#line 190 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control28();

#line default
#line hidden

#line 190 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl29);

#line default
#line hidden

#line 196 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control29();

#line default
#line hidden

#line 196 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl30);

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            ASP.usercontrols_pagemenumuc_ascx @__ctrl31 = this.@__BuildControlPMUC1();

#line default
#line hidden

#line 198 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl31);

#line default
#line hidden

#line 202 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control30();

#line default
#line hidden

#line 202 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl32);

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            FTWebControl.FTWebButton @__ctrl33 = this.@__BuildControlbtnPreview();

#line default
#line hidden

#line 205 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl33);

#line default
#line hidden

#line 210 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl34 = this.@__BuildControl__control31();

#line default
#line hidden

#line 210 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl34);

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            FTWebControl.FTWebButton @__ctrl35 = this.@__BuildControlbtnSave();

#line default
#line hidden

#line 211 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl35);

#line default
#line hidden

#line 214 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl36 = this.@__BuildControl__control32();

#line default
#line hidden

#line 214 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl36);

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            FTWebControl.FTWebButton @__ctrl37 = this.@__BuildControlbtnBack();

#line default
#line hidden

#line 215 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl37);

#line default
#line hidden

#line 218 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control33();

#line default
#line hidden

#line 218 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl38);

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.CustomValidator @__ctrl39 = this.@__BuildControlcvScripProfile();

#line default
#line hidden

#line 219 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl39);

#line default
#line hidden

#line 221 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl40 = this.@__BuildControl__control34();

#line default
#line hidden

#line 221 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl40);

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.WebControls.ValidationSummary @__ctrl41 = this.@__BuildControlvsProfile();

#line default
#line hidden

#line 222 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl41);

#line default
#line hidden

#line 223 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl42 = this.@__BuildControl__control35();

#line default
#line hidden

#line 223 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl42);

#line default
#line hidden

#line 226 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control36();

#line default
#line hidden

#line 226 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl43);

#line default
#line hidden
object[] @__parameters = new object[] {
        @__ctrl,
        null,
        2985,
        4150,
        false};
__PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Gives the page its two top-level children, head first and form second, and installs
        /// __Render__control1 as the page's renderer. That renderer reaches the children as
        /// Controls[0] and Controls[1], so this order must not change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.tablet_createprofiletablet_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;

#line 1 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
// Calls the page's InitializeCulture, which a page class may override, before the head and form
// are built.
this.InitializeCulture();

#line default
#line hidden

#line 20 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlHead1();

#line default
#line hidden
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 20 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden

#line 52 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlfrmCreateProfileTablet();

#line default
#line hidden

#line 52 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
@__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden

#line 18 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
            // Installed last, after both children exist. From then on, the page's output comes
            // from this delegate instead of default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));

#line default
#line hidden
        }

        /// <summary>
        /// Writes the whole document in this order: the doctype and html opening, the head through
        /// Controls[0], the body tag with its onload handler, the form through Controls[1], the
        /// closing tags, and a trailing script block that sets client variables.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

#line 17 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 object[] BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 706, 172, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // The doctype and the opening html element are fixed text here, not controls, so page
            // code has no handle on them.
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");

#line 19 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 object[] EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden
            parameterContainer.Controls[0].RenderControl(@__w);

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 2773, 33, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // Opens body. Its onload calls HidePopUpHeader with a title string and then
            // AdjustStyle, and the next write fills in the title between single quotes.
            @__w.Write("\r\n<body onload=\"HidePopUpHeader(\'");

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 2806, 104, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // Looks up the culture-specific text for the key "Create/Modify Profile" on each
            // render and writes the returned string as is into the onload attribute.
            @__w.Write(FT.GenericBL.ResourceManager.GetCultureSpecificNames("Create/Modify Profile"));

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 55 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 2910, 75, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("\');AdjustStyle();\"\r\n    style=\"overflow-y: auto; overflow-x: hidden\">\r\n    ");

#line 59 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden
            // Index 1 is the form, added second in __BuildControlTree.
            parameterContainer.Controls[1].RenderControl(@__w);

#line 237 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 7135, 101, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // The script block comes after all page content, so by the time it runs the browser
            // has already parsed the form and its controls.
            @__w.Write("\r\n</body>\r\n</html>\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    CONST_EX_ALLOWED = \'");

#line 241 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 241 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 7236, 18, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // strExAllowed from the base class becomes the value of the client variable
            // CONST_EX_ALLOWED, placed inside single quotes.
            @__w.Write(strExAllowed);

#line 241 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 241 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 7254, 21, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            @__w.Write("\';\r\n    strImgUrl = \'");

#line 242 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 242 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 7275, 18, false}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // The images folder path becomes strImgUrl for the client scripts.
            @__w.Write(FT.BasePage.IMAGESFolder);

#line 242 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden

#line 242 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 BeginRenderTracingparameters = new object[] {@__w, "/OdinWebCommon/Tablet/CreateProfileTablet.aspx", 7293, 86, true}; __PageInspector_BeginRenderTracing(BeginRenderTracingparameters);

#line default
#line hidden
            // LoadExchInstrument runs as soon as the block is parsed, using the client ids of two
            // controls inside LookupUC. Both ids start with "LookupUC_", so renaming LookupUC
            // means updating these strings too.
            @__w.Write("\';\r\n    LoadExchInstrument(\'LookupUC_DDLMarket\', \'LookupUC_DDLInstrument\');\r\n</script>");

#line 243 "C:\Ixvitec_Hotfixes\Tablet\CreateProfileTablet.aspx"
 EndRenderTracingparameters = new object[] {@__w}; __PageInspector_EndRenderTracing(EndRenderTracingparameters);

#line default
#line hidden
        }

        /// <summary>
        /// Per-request setup: base initialization, then the string-resource pointer, then the
        /// control tree, then the cached file dependencies. The pointer must be in place before
        /// rendering, because __RenderHead1 reads from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 into the shared resource; the offsets used by the head renderer count from
            // this point.
            this.SetStringResourcePointer(global::ASP.tablet_createprofiletablet_aspx.@__stringResource, 0);
            // Builds onto this instance, so every inherited control field is assigned before the
            // rest of the page lifecycle runs.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tablet_createprofiletablet_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed number that identifies this page type's control layout to the framework.
        /// The same value comes back for every instance and every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1409844541;
        }

        /// <summary>
        /// IHttpHandler entry point. It passes the request straight to the base Page pipeline,
        /// which runs initialization, postback events and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
