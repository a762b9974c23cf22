/*
 * Label and Button subclasses that add nothing to their base controls.
 */
using System.Web.UI.WebControls;

namespace FTWebControl
{
    public class FTWebLabel : Label
    {
    }

    public class FTWebButton : Button
    {
    }
}
