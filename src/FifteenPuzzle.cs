/*
 * A script control that gives a client-side puzzle component its scripts and settings. The
 * assembly attributes register three embedded scripts and a XAML file as web resources.
 * GetScriptReferences sends the page the URLs of the three scripts. GetScriptDescriptors creates a
 * client "Controls.FifteenPuzzle" component bound to this control's ClientID, passing the XAML
 * URL, size, image URL and render mode.
 */
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.ComponentModel;

[assembly: WebResource("Controls.Resources.FifteenPuzzle.js", "text/javascript")]
[assembly: WebResource("Controls.Resources.Helper.js", "text/javascript")]
[assembly: WebResource("Controls.Resources.Silverlight.js", "text/javascript")]
[assembly: WebResource("Controls.Resources.FifteenPuzzle.xaml", "text/xml")]

namespace Controls
{
    public class FifteenPuzzle : ScriptControl
    {
        private string _imageUrl;
        private PuzzleRenderMode _puzzleRenderMode;

        public string ImageUrl { get { return _imageUrl; } set { _imageUrl = value; } }

        /// <summary>
        /// Hidden from the designer's property grid but still settable in code or markup.
        /// </summary>
        [Browsable(false)]
        public PuzzleRenderMode PuzzleRenderMode { get { return _puzzleRenderMode; } set { _puzzleRenderMode = value; } }


        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor("Controls.FifteenPuzzle", this.ClientID);
            descriptor.AddProperty("xamlUrl", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Controls.Resources.FifteenPuzzle.xaml")); 
            // Width and Height are sent as Unit strings, so a width of 200 pixels becomes "200px".
            descriptor.AddProperty("width", this.Width.ToString());
            descriptor.AddProperty("height", this.Height.ToString());
            descriptor.AddProperty("imageUrl", this.ImageUrl);
            // The enum is serialized by its underlying value, so Number is sent as 0 and Image as
            // 1.
            descriptor.AddProperty("puzzleRenderMode", this.PuzzleRenderMode);

            yield return descriptor;
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            List<ScriptReference> referenceList = new List<ScriptReference>();
            ScriptReference reference = new ScriptReference();
            reference.Path = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Controls.Resources.FifteenPuzzle.js");
            referenceList.Add(reference);

            reference = new ScriptReference();
            reference.Path = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Controls.Resources.Helper.js");
            referenceList.Add(reference);

            reference = new ScriptReference();
            reference.Path = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "Controls.Resources.Silverlight.js");
            referenceList.Add(reference);

            return referenceList;
        }
    }

    public enum PuzzleRenderMode
    {
        Number,
        Image
    }
}
