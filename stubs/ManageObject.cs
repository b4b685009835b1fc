// Stand-in for the website builder's plug-in base (KernelManageObject), its files (KernFileIO) and its slide
// object (LMCanvas), parts of a host program that can't be had here. Not the real builder: only what SellaRex
// and the example host call, the base's virtuals doing nothing.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LitJson;

namespace KernelManageObject
{
    /// <summary>
    /// The base of the builder's objects
    /// </summary>
    public class CLMManageObject
    {
        /// <summary>
        /// The properties tabs, kept by plug-in dll name and shared by all objects
        /// </summary>
        protected static readonly Dictionary<string, Control> m_tabelems = new Dictionary<string, Control>();

        /// <summary>
        /// The builder's object (a CLMObject)
        /// </summary>
        public object m_privateobjectwrp;

        public bool SupportsApparition;

        public virtual void Init(object objet) { }
        public virtual string ObjectName { get { return ""; } }
        public virtual string GetInfo() { return ""; }
        public virtual bool Load(KernFileIO.KernFileIO fio) { return false; }
        public virtual bool Save(KernFileIO.KernFileIO fio) { return false; }
        public virtual string SetPageMarkerTag() { return ""; }
        public virtual void Draw(Graphics graf, int xi, int yi, int wi, int hi) { }
        public virtual void DrawThumbnail(Graphics graf, int wi, int hi) { }
        public virtual bool ExportCSSObject(KernFileIO.KernFileIO fio, string strCSSObj, string strCSSFrame, string userid, int zindex,
            bool visible, int x, int y, int w, int h) { return false; }
        public virtual bool ExportHTMLLayoutObjectPre(KernFileIO.KernFileIO fio, string strFrameStart, string strFrameEnd, string alt,
            string userid, ref int tab) { return false; }
        public virtual bool ExportHTMLLayoutObjectNext(KernFileIO.KernFileIO fio, string strFrameEnd, ref int tab) { return false; }
        public virtual bool ExportDHTMLOtherScriptPre(KernFileIO.KernFileIO fio, int zindex, KernFileIO.KernFileIO fiojs) { return false; }
        public virtual bool ExportToDHTML(KernFileIO.KernFileIO fio, string userid, string strBaseParam) { return false; }
        public virtual string GetPresetName() { return ""; }
        public virtual object GetPropertyClass() { return null; }
        public virtual void ShowTabElement(TabPage tab) { }
        public virtual void SetTabOptions(object tab) { }
        public virtual void SetTabPosition(object tab) { }
        public virtual void SetTabActions(object tab) { }
        public virtual void CopyFrom(CLMManageObject obj) { }
        public virtual void GetDefaultWH(ref int w, ref int h) { }
        public virtual int WantLink() { return 0; }
        public virtual bool WantDefaultMouseEvents() { return false; }
        public virtual bool WantDefaultVisualActions() { return false; }
        public virtual bool WantDefaultControlBarActions() { return false; }
        public virtual void ReGenerate() { }
        public virtual void OnParentChanged() { }
        protected virtual void ApplyPropertyBagToObject(ref JsonData jsonDataContent) { }

        /// <summary>
        /// Applies a property bag, given as its JSON text, to the object
        /// </summary>
        public void ApplyPropertyBag(string json)
        {
            JsonData bag = JsonMapper.ToObject(json);
            ApplyPropertyBagToObject(ref bag);
        }

        /// <summary>
        /// Sets the object's full width
        /// </summary>
        public void SetIsFullWidth(ref object kernel, bool fullWidth)
        {
            ((LMHypKernelWrp11.CLMObject)m_privateobjectwrp).IsFullWidth = fullWidth ? -1 : 0;
        }

        /// <summary>
        /// Sets each property in the CSS rule of the selector (the first rule when null), replacing or adding it
        /// </summary>
        public string updateStrCSSObj(string css, Dictionary<string, string> properties, string selector)
        {
            int open = css.IndexOf('{', selector == null ? 0 : css.IndexOf(selector));
            int close = css.IndexOf('}', open);
            List<string> declarations = css.Substring(open + 1, close - open - 1).Split(';')
                .Select(declaration => declaration.Trim()).Where(declaration => declaration.Length > 0).ToList();
            foreach (KeyValuePair<string, string> property in properties)
            {
                int index = declarations.FindIndex(declaration => declaration.Split(':')[0].Trim() == property.Key);
                if (index < 0)
                    declarations.Add(property.Key + ":" + property.Value);
                else
                    declarations[index] = property.Key + ":" + property.Value;
            }
            return css.Substring(0, open + 1) + string.Join(";", declarations) + ";" + css.Substring(close);
        }
    }
}

namespace KernFileIO
{
    /// <summary>
    /// A file of the builder
    /// </summary>
    public class KernFileIO
    {
        private readonly string m_path;

        public KernFileIO(string path)
        {
            m_path = path;
        }

        public void WriteString(string text)
        {
            File.AppendAllText(m_path, text);
        }

        public void LoadStringW(ref string text)
        {
            text = File.ReadAllText(m_path);
        }
    }
}

namespace LMCanvas
{
    /// <summary>
    /// The builder's slide: a container with a background
    /// </summary>
    public class OBJCanvas : KernelManageObject.CLMManageObject
    {
        public string m_Title = "";
        public string m_BodyBGFilename = "";
        public string m_BackgroundColor1 = "GlobalColor1";
        public string m_BackgroundColor2 = "GlobalColor2";

        /// <summary>
        /// 0 none, 1 horizontal, 2 vertical, 3 and 4 diagonals
        /// </summary>
        public int m_GradientStyle;

        /// <summary>
        /// The image types a slide background takes
        /// </summary>
        public string[] validExtensions = { "png", "jpg", "jpeg", "gif" };

        public LMHypKernelWrp11.CLMObject m_objectwrp
        {
            get { return (LMHypKernelWrp11.CLMObject)m_privateobjectwrp; }
        }

        public override string ObjectName
        {
            get { return m_objectwrp.objectname; }
        }

        public override void Init(object objet)
        {
            m_privateobjectwrp = objet;
        }

        /// <summary>
        /// The background file's name as the page uses it, or null when its type is not a valid one
        /// </summary>
        public string GetImageFilenameForHTML()
        {
            string extension = Path.GetExtension(m_BodyBGFilename).TrimStart('.').ToLowerInvariant();
            return validExtensions.Contains(extension) ? Path.GetFileName(m_BodyBGFilename) : null;
        }
    }
}
