using LitJson;
using LMWebCreatorKernelRes11;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CLMKernel = LMHypKernelWrp11;
using CLMCanvas = LMCanvas;

namespace SellaRex
{
    /// <summary>
    /// Slideshow object.
    /// </summary>
    public class OBJDiaporama : KernelManageObject.CLMManageObject
    {
        /// <summary>
        /// Delegate parent change event handler
        /// </summary>
        public delegate void OnParentChangeEventHandler();

        /// <summary>
        /// Background autoPlay Values 
        /// </summary>
        public enum AUTOPLAY
        {
            NONE = 0,
            VERY_SLOW = 1,
            SLOW = 2,
            NORMAL = 3,
            FAST = 4,
            VERY_FAST = 5
        }

        /// <summary>
        /// Background loop switch values
        /// </summary>
        public enum LOOP_SWITCH
        {
            NO = 0,
            YES = 1
        }

        /// <summary>
        /// Navigation type values
        /// </summary>
        public enum NAVIGATION_TYPE
        {
            NONE = 0,
            ARROWS = 1,
            BULLETS = 2,
            TABS = 3
        }

        /// <summary>
        /// Background orientation Values
        /// </summary>
        public enum ORIENTATION
        {
            HORIZONTAL = 0,
            VERTICAL = 1
        }

        /// <summary>
        /// Transition values
        /// </summary>
        public enum TRANSITION
        {
            MOVE = 0,
            FADE = 1
        }

        /// <summary>
        /// Strech type
        /// </summary>
        public const int BgBitmapStretch = 0;

        /// <summary>
        /// Keep ratio behavor
        /// </summary>
        public const int BgBitmapKeepRatio = 1;

        /// <summary>
        /// Root kernel manage
        /// </summary>
        public KernManage.CKernelManage m_kernelmanage;

        /// <summary>
        /// Reference to kernel
        /// </summary>
        private LMHypKernelWrp11.CLMKernel m_kernel;

        /// <summary>
        /// DiaporamaPropertyClass
        /// </summary>
        public DiaporamaPropertyClass m_netcomclass;

        /// <summary>
        /// VBHelpers
        /// </summary>
        public LMWebCreatorKernelRes11.VBHelpers m_vbh;

        // For rendering icons in the page
        /// <summary>
        /// The big shema used in the page diaporama objet
        /// </summary>
        public Bitmap m_bmpDraw = null;

        /// <summary>
        /// The small icone used in the layer object browser
        /// </summary>
        public Bitmap m_bmpThumbnail = null;

        /// <summary>
        /// The diaporama preview image
        /// </summary>
        public Image m_snappyShot = null;

        /// <summary>
        /// Is the preview ready
        /// </summary>
        private bool m_snappyShotIsReady = false;

        /// <summary>
        /// the diaporama properties
        /// </summary>
        public JsonData m_content;

        /// <summary>
        /// specify if the diaporama is extensible
        /// </summary>
        public bool m_extensibleChecked = false;

        /// <summary>
        /// specify if the diaporama is extensible
        /// </summary>
        public bool m_extensibleEnabled = true;

        /// <summary>
        /// resource manager based function
        /// </summary>
        private ResourceManager m_ResMan = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public OBJDiaporama()
        {
            m_kernelmanage = new KernManage.CKernelManage();
            m_vbh = new VBHelpers();
            m_ResMan = new ResourceManager("SellaRex.strings", GetType().Assembly);
        }

        /// <summary>
        /// the parent change event
        /// </summary>
        public event OnParentChangeEventHandler OnParentChange;

        /// <summary>
        /// Create a empty properties holders
        /// </summary>
        public void InitializeContent()
        {
            m_content = new JsonData();
            m_content["navigationType"] = (int)NAVIGATION_TYPE.ARROWS;
            m_content["autoplay"] = (int)AUTOPLAY.NONE;
            m_content["orientation"] = (int)ORIENTATION.HORIZONTAL;
            m_content["transition"] = (int)TRANSITION.MOVE;
            m_content["titles"] = JsonMapper.ToObject("{}");
        }

        /// <summary>
        /// Initialize the object
        /// </summary>
        /// <param name="objet"></param>
        public override void Init(object objet)
        {
            m_privateobjectwrp = objet;
            object kernel = m_kernel;
            m_objectwrp.GetKernel(ref kernel);
            m_kernel = (CLMKernel.CLMKernel)kernel;
            m_netcomclass = new DiaporamaPropertyClass(m_objectwrp,this);

            m_bmpDraw = (Bitmap)m_ResMan.GetObject("ImageDraw");
            m_bmpThumbnail = (Bitmap)m_ResMan.GetObject("ImageThumbnail");
            m_bmpThumbnail.MakeTransparent(Color.Magenta);

            SupportsApparition = true;

            //default width and height
            int w=0, h=0;
            GetDefaultWH(ref w, ref h);
            m_objectwrp.w = w;
            m_objectwrp.h = h;

            //defaut properties
            InitializeContent();

            //fix for jQuery mobile app
            if (m_kernel.isjQueryMobileVersion())
            {
                m_objectwrp.floating = (int)CLMKernel.ILMKernel.DIRECTION.__Right;
                m_objectwrp.margin_top = 3;
                m_objectwrp.margin_bottom = 3;
                m_objectwrp.margin_left = 0;
                m_objectwrp.margin_right = 0;
                m_objectwrp.IsFullWidth = -1;
            }

        }

        /// <summary>
        /// Return the name of the object
        /// </summary>
        /// <returns></returns>
        public override string ObjectName
        {
            get
            {
                if (m_objectwrp == null)
                    return "";
                return m_objectwrp.objectname;
            }
        }

        /// <summary>
        /// Give a reference of the plugin object
        /// </summary>
        public CLMKernel.CLMObject m_objectwrp
        {
            get
            {
                return (CLMKernel.CLMObject)m_privateobjectwrp;
            }
        }

        /// <summary>
        /// Returns the navigation control configuration
        /// </summary>
        /// <returns></returns>
        private string getNavigationTypeConfig()
        {
            string result = "arrowsNav: false, controlNavigation: 'none'";
            int navigationtype = (int)NAVIGATION_TYPE.NONE;
            try
            {
                navigationtype = (int)m_content["navigationType"];
            }
            catch (Exception)
            {
            }
            switch ((NAVIGATION_TYPE)navigationtype)
            {
                case NAVIGATION_TYPE.ARROWS:
                    result = "arrowsNav: true, controlNavigation: 'none'";
                    break;
                case NAVIGATION_TYPE.BULLETS:
                    result = "arrowsNav: false, controlNavigation: 'bullets'";
                    break;
                case NAVIGATION_TYPE.TABS:
                    result = "arrowsNav: false, controlNavigation: 'tabs'";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the autoplay type
        /// </summary>
        /// <returns></returns>
        private string getAutoplayConfig()
        {
            string result = "autoplay: {enabled: false, delay: 0, stopAtAction:  false, pauseOnHover:  true}";
            int autoplaytype = (int)AUTOPLAY.NONE;
            try
            {
                autoplaytype = (int)m_content["autoplay"];
            }
            catch (Exception)
            {
            }
            switch ((AUTOPLAY)autoplaytype)
            {
                case AUTOPLAY.VERY_SLOW:
                    result = "autoplay: {enabled: true, delay: 8000, stopAtAction:  false, pauseOnHover:  true}";
                    break;
                case AUTOPLAY.SLOW:
                    result = "autoplay: {enabled: true, delay: 4000, stopAtAction:  false, pauseOnHover:  true}";
                    break;
                case AUTOPLAY.NORMAL:
                    result = "autoplay: {enabled: true, delay: 2000, stopAtAction:  false, pauseOnHover:  true}";
                    break;
                case AUTOPLAY.FAST:
                    result = "autoplay: {enabled: true, delay: 1000, stopAtAction:  false, pauseOnHover:  true}";
                    break;
                case AUTOPLAY.VERY_FAST:
                    result = "autoplay: {enabled: true, delay: 200, stopAtAction:  false, pauseOnHover:  true}";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the orientation config
        /// </summary>
        /// <returns></returns>
        private string getOrientationConfig()
        {
            string result = "slidesOrientation: 'horizontal'";
            int orientationtype = (int)ORIENTATION.HORIZONTAL;
            try
            {
                orientationtype = (int)m_content["orientation"];
            }
            catch (Exception)
            {
            }
            switch ((ORIENTATION)orientationtype)
            {
                case ORIENTATION.VERTICAL:
                    result = "slidesOrientation: 'vertical'";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the transition configuration
        /// </summary>
        /// <returns></returns>
        private string getTransitionConfig()
        {
            string result = "transitionType: 'move',";
            int transitiontype = (int)TRANSITION.MOVE;
            try
            {
                transitiontype = (int)m_content["transition"];
            }
            catch (Exception)
            {
            }
            switch ((TRANSITION)transitiontype)
            {
                case TRANSITION.FADE:
                    result = "transitionType: 'fade',";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the object information and refreshes the slide titles
        /// </summary>
        /// <returns></returns>
        public override string GetInfo()
        {
            // Re generate all titles/alt texts. since the titles variable only exist here
            this.SetTitles();
            return "";
        }

        /// <summary>
        /// Loads the specified fio.
        /// </summary>
        /// <param name="fio">The fio.</param>
        /// <returns></returns>
        public override bool Load(KernFileIO.KernFileIO fio)
        {
            try
            {
                string data = "";
                fio.LoadStringW(ref data);
                m_content = JsonMapper.ToObject(data);
                if (!m_content.Contains("transition"))
                {
                    m_content["transition"] = (int)TRANSITION.MOVE;
                }

                if (!m_kernel.isjQueryMobileVersion())
                {
                    try
                    {
                        this.m_extensibleChecked = (bool)m_content["m_extensibleChecked"];
                        if (this.m_extensibleChecked)
                        {
                            object kernel = this.m_kernel;
                            this.SetIsFullWidth(ref kernel, this.m_extensibleChecked);
                            this.m_kernel = (CLMKernel.CLMKernel)kernel;
                        }
                    }
                    catch (Exception)
                    {
                        this.m_extensibleChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override string SetPageMarkerTag()
        {
            return "Diaporama {";
        }

        /// <summary>
        /// Save the content as a JSON string. 
        /// </summary>
        /// <param name="fio"></param>
        /// <returns></returns>
        public override bool Save(KernFileIO.KernFileIO fio)
        {
            if (!m_kernel.isjQueryMobileVersion())
                m_content["m_extensibleChecked"] = m_extensibleChecked;
            string data = JsonMapper.ToJson(m_content);
            fio.WriteString(data);
            return true;
        }

        /// <summary>
        /// Draw the preview of the object. Also called in developpement environnement to display the diaporama object in the page view
        /// </summary>
        /// <param name="graf"></param>
        /// <param name="xi"></param>
        /// <param name="yi"></param>
        /// <param name="wi"></param>
        /// <param name="hi"></param>
        public override void Draw(Graphics graf, int xi, int yi, int wi, int hi)
        {
            graf.DrawImage(m_bmpDraw, xi, yi, wi, hi);
        }

        /// <summary>
        /// Small shema used in the layer object browser
        /// </summary>
        /// <param name="graf"></param>
        /// <param name="wi"></param>
        /// <param name="hi"></param>
        public override void DrawThumbnail(System.Drawing.Graphics graf, int wi, int hi)
        {
            graf.DrawImage(m_bmpThumbnail, 0, 0, wi, hi);
        }

        /// <summary>
        /// Returns CSS aditional informations
        /// </summary>
        /// <param name="strCSSObj"></param>
        /// <returns></returns>
        public string BuildCSSString(string strCSSObj)
        {
            strCSSObj += "#" + ObjectName + " .rsNav{position: absolute; bottom: 0px; z-index:10000;}\r\n";
            strCSSObj += "#" + ObjectName + " .rsArrow { height: 32px !important; top: 50% !important; } \r\n";
            if (m_objectwrp.IsFullWidth != 0 &
                // Only in mobile version
                m_kernel.isjQueryMobileVersion())
                strCSSObj += "#" + ObjectName + " .LMCanvas, #" + ObjectName + " .LMCanvas > .object-is-container {width: 100%;}\r\n";
            strCSSObj += "#" + ObjectName + " {opacity:0}\r\n";
            return strCSSObj;
        }

        /// <summary>
        /// Export the CSS string to the Web page !! MUST !!
        /// </summary>
        /// <param name="fio"></param>
        /// <param name="strCSSObj"></param>
        /// <param name="strCSSFrame"></param>
        /// <returns></returns>
        public override bool ExportCSSObject(KernFileIO.KernFileIO fio, string strCSSObj, string strCSSFrame, string userid, int zindex, bool visible,
            int x, int y, int w, int h)
        {
            if (this.m_extensibleChecked)
            {
                Dictionary<string,string> properties = new Dictionary<string, string>();

                if (m_objectwrp.floating > (int)CLMKernel.ILMKernel.DIRECTION.__Undifined)
                {
                    //build default object string because floating
                    string strDefaultObj = "#" + userid + "_placeholder" + strCSSObj.Substring(strCSSObj.IndexOf("{"));
                    Dictionary<string, string> propDefault = new Dictionary<string, string>();
                    propDefault.Add("display", m_objectwrp.IsInitialyVisible && m_objectwrp.DelayApp == 0 ? "block" : "none");
                    propDefault.Add("position", "relative");
                    propDefault.Add("height", "auto");
                    propDefault.Add("padding-top", "0px");
                    propDefault.Add("padding-bottom", "0px");
                    strDefaultObj = updateStrCSSObj(strDefaultObj, propDefault, "#" + userid + "_placeholder");
                    fio.WriteString(strDefaultObj);
                }

                properties = new Dictionary<string, string>();
                properties.Add("position", "absolute");
                properties.Add("right", "0");
                properties.Add("left", "0");
                properties.Add("top", this.m_objectwrp.YRelativeToPage + "px");
                properties.Add("z-index", zindex.ToString());
                properties.Add("height", (this.m_objectwrp.h - this.m_objectwrp.padding_top - this.m_objectwrp.padding_bottom) + "px");
                properties.Add("padding-top", "0px");
                properties.Add("padding-bottom", "0px");
                properties.Add("padding-left", "0px");
                properties.Add("padding-right", "0px");
                properties.Add("margin-top", this.m_objectwrp.margin_top + "px");
                properties.Add("margin-bottom", this.m_objectwrp.margin_bottom + "px");
                properties.Add("min-width", this.m_objectwrp.w + "px");
                properties.Add("width", "100%");
                strCSSObj = updateStrCSSObj(strCSSObj, properties, null);

                strCSSObj = this.BuildCSSString(strCSSObj);

                fio.WriteString("#" + userid + "_extensible {" +
                                "position:relative;" +
                                "left:0px;" +
                                "height:" + (this.m_objectwrp.h - this.m_objectwrp.padding_top - this.m_objectwrp.padding_bottom) + "px;" +
                                "top:0px;" +
                                "width:" + this.m_objectwrp.w + "px;" +
                                "padding-top:" + this.m_objectwrp.padding_top + "px;padding-bottom:" + this.m_objectwrp.padding_bottom + "px;" +
                                "padding-right:" + this.m_objectwrp.padding_right + "px;padding-left:" + this.m_objectwrp.padding_left + "px;" +
                                "margin:auto; overflow:hidden" +
                                "}");
                if (m_objectwrp.floating > (int)CLMKernel.ILMKernel.DIRECTION.__Undifined)
                    fio.WriteString("#" + userid + "_placeholder_extensible {" +
                        "position:relative;" +
                        "left:0px;" +
                        "height:" + this.m_objectwrp.h + "px;" +
                        "top:0px;" +
                        "width:" + this.m_objectwrp.w + "px;" +
                        "; margin:auto" +
                        "}");
            }
            else
            {
                strCSSObj = this.BuildCSSString(strCSSObj);
            }
            fio.WriteString(strCSSObj);
            return true;
        }

        /// <summary>
        /// Export diaporama "div" to the Web page ! Must !
        /// </summary>
        /// <param name="fio"></param>
        /// <param name="strFrameStart"></param>
        /// <param name="strFrameEnd"></param>
        /// <param name="alt"></param>
        /// <returns></returns>
        public override bool ExportHTMLLayoutObjectPre(KernFileIO.KernFileIO fio, string strFrameStart, string strFrameEnd, string alt,
            string userid, ref int tab)
        {
            if (this.m_extensibleChecked & this.m_objectwrp.floating > (int)CLMKernel.ILMKernel.DIRECTION.__Undifined & !this.m_kernel.isjQueryMobileVersion())
            {
                fio.WriteString("<div id='" + userid + "_placeholder'>");
                fio.WriteString("<div id='" + userid + "_placeholder_extensible'></div></div>");

            }
            fio.WriteString("<div id='" + ObjectName + "' class='royalSlider rsDefaultInv'>");
            return true;
        }

        /// <summary>
        /// Export diaporama "div" to the Web page ! Must !
        /// </summary>
        /// <param name="fio"></param>
        /// <param name="strFrameEnd"></param>
        /// <returns></returns>
        public override bool ExportHTMLLayoutObjectNext(KernFileIO.KernFileIO fio, string strFrameEnd, ref int tab)
        {
            fio.WriteString("</div>");
            return true;
        }

        /// <summary>
        /// Generate specifics objects properties code to export to the page
        /// </summary>
        /// <param name="fio"></param>
        /// <param name="zindex"></param>
        /// <param name="fiojs"></param>
        /// <returns></returns>
        public override bool ExportDHTMLOtherScriptPre(KernFileIO.KernFileIO fio, int zindex, KernFileIO.KernFileIO fiojs)
        {
            fio.WriteString("<!--[if lte IE 9]><link rel=\"stylesheet\" href=\"./wc-jquery/royalslider/royalslider.ie8-9.css\" type=\"text/css\" media=\"all\" /><![endif]-->");
            return true;
        }

        /// <summary>
        /// Export DHTML to the page !! MUST !!
        /// </summary>
        /// <param name="fio"></param>
        /// <param name="userid"></param>
        /// <param name="strBaseParam"></param>
        /// <returns></returns>
        public override bool ExportToDHTML(KernFileIO.KernFileIO fio, string userid, string strBaseParam)
        {
            string command =
            "jQuery(\"#" + ObjectName + "\").royalSlider({imageAlignCenter: true,sliderDrag: false,sliderTouch: false,fadeinLoadedSlide: true,imageScaleMode:  'fit',globalCaption: false,arrowsNavAutoHide: false," + 
            getTransitionConfig() +
            "loop: true,loopRewind: false,randomizeSlides: false,navigateByClick: false,keyboardNavEnabled: false,transitionSpeed: 600,startSlideId: 0,thumbs: {orientation:  'horizontal'},fullscreen: {enabled: false,nativeFS: false,keyboardNav:  true},video: {autoHideBlocks: false,autoHideArrows: false,autoHideControlNav: false},visibleNearby: {enabled: false},block: {fadeEffect: false,moveEffect:  'none',moveOffset: 400,speed: 400,delay: 0}" +
            "," + getNavigationTypeConfig() +
            "," + getAutoplayConfig() +
            "," + getOrientationConfig() +
            "});";
            string titlesHolder = "";
            int navtype = (int)m_content["navigationType"];
            // Navigation type == TABS
            if (navtype == (int)NAVIGATION_TYPE.TABS)
            {
                // we'll add titles for all children in m_content("titles") map
                object names = null;
                m_objectwrp.GetChildsName(ref names);
                string[] childsNames = (string[])names;
                for (int i = 0; i <= childsNames.Length - 1; i++)
                {
                    string slideName = childsNames[i];
                    string title = "";
                    try
                    {
                        title = (string)m_content["titles"][slideName];
                    }
                    catch (Exception)
                    {
                        title = "";
                    }
                    titlesHolder += "$(\"#" + slideName + "\").append(\"<div class='rsTmb'>" + System.Web.HttpUtility.JavaScriptStringEncode(System.Net.WebUtility.HtmlEncode(title)) + "</div>\");";
                }
            }
            string openobj = "$(\"#" + ObjectName + "\").css(\"opacity\",\"1\");";
            if (!m_kernel.isjQueryMobileVersion() & this.m_extensibleChecked)
                fio.WriteString("$('#" + userid + "').detach().appendTo('body');");
            fio.WriteString(titlesHolder + command + openobj);
            if (m_kernel.isjQueryMobileVersion())
                fio.WriteString(strBaseParam);
            else
            {
                fio.WriteString("LMObjects[objindex++] = LMDiv(" + strBaseParam + ");");
            }
            return true;
        }

        public override string GetPresetName()
        {
            return m_ResMan.GetString("RES_ABRVNAME");
        }

        /// <summary>
        /// Return last property class used
        /// </summary>
        /// <returns></returns>
        public override object GetPropertyClass()
        {
            return m_netcomclass;
        }

        /// <summary>
        /// Show the properties tab !! MUST !!
        /// </summary>
        /// <param name="tab"></param>
        public override void ShowTabElement(System.Windows.Forms.TabPage tab)
        {
            TabDiaporama param;
            string dllname;
            dllname = m_objectwrp.dllname;

            if (!m_tabelems.ContainsKey(dllname))
            {
                param = new TabDiaporama(this, m_objectwrp);

                param.BackColor = Color.FromKnownColor(KnownColor.Control);
                param.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                param.Dock = DockStyle.Fill;
                param.Init();
                m_tabelems.Add(dllname, param);
            }
            else
            {
                param = (TabDiaporama)m_tabelems[dllname];
                param.Reset(this, m_objectwrp);
            }

            tab.Controls.Add(param);
        }

        /// <summary>
        /// Set the properties panel !! MUST !!
        /// </summary>
        /// <param name="tab"></param>
        public override void SetTabOptions(object tab)
        {
            NewLateBinding.LateCall(tab, null, "Init", new object[]
                    {
                    m_objectwrp,
                    this.m_ResMan.GetString("RES_ABRVNAME")
                    }, null, null, null, true);
            NewLateBinding.LateSet(tab, null, "Visible", new object[]
                    {
                        true
                    }, null, null);
        }

        /// <summary>
        /// Used to copy object's properties !! MUST !!
        /// </summary>
        /// <param name="obj"></param>
        public override void CopyFrom(KernelManageObject.CLMManageObject obj)
        {
            OBJDiaporama obj2 = (OBJDiaporama)obj;

            // create a new JsonData to be aware that JsonObject in JsonData are references
            string json = JsonMapper.ToJson(obj2.m_content);
            m_content = JsonMapper.ToObject(json);

            m_extensibleChecked = obj2.m_extensibleChecked;
            m_extensibleEnabled = obj2.m_extensibleEnabled;
            if (this.m_extensibleChecked)
            {
                object kernel = this.m_kernel;
                this.SetIsFullWidth(ref kernel, true);
                this.m_kernel = (CLMKernel.CLMKernel)kernel;
            }
        }

        /// <summary>
        /// Return the default width and height
        /// </summary>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public override void GetDefaultWH(ref int w, ref int h)
        {
            if (!m_kernel.isjQueryMobileVersion())
            {
                w = 800;
                h = 300;
            }
            else
            {
                w = 250;
                h = 200;
            }
        }

        /// <summary>
        /// Indicate if the object want a link or not when the user click on it. Object who don't return link, still used page timer if exist
        /// </summary>
        /// <returns>
        /// 0=Want only left click
        /// 1=Want left and right click
        /// 2=Don't want link
        /// 3=Specify target URL
        /// </returns>
        public override int WantLink()
        {
            return 0;
        }

        /// <summary>
        /// Indicate if object want link.
        /// </summary>
        /// <returns>False if object want it's own mouse event process otherthise return True</returns>
        public override bool WantDefaultMouseEvents()
        {
            return false;
        }

        /// <summary>
        /// Indicate if object want the true visual action manager
        /// </summary>
        /// <returns>True if the object want true visual action manager</returns>
        public override bool WantDefaultVisualActions()
        {
            return true;
        }

        /// <summary>
        /// Indicate if object want VisualActions Control bar below the edit panel
        /// </summary>
        /// <returns>True if the object want VisualActions Control bar</returns>
        public override bool WantDefaultControlBarActions()
        {
            return false;
        }

        /// <summary>
        /// Used to prepare visual action TABs for the called object !! MUST !!
        /// </summary>
        /// <param name="tab"></param>
        public override void SetTabActions(object tab)
        {
            NewLateBinding.LateSet(tab, null, "Visible", new object[]
            {
                false
            }, null, null);
        }

        /// <summary>
        /// Used to prepare page position TABs for the called object !! MUST !!
        /// </summary>
        /// <param name="tab"></param>
        public override void SetTabPosition(object tab)
        {
            NewLateBinding.LateCall(tab, null, "InitTP", new object[]
            {
                m_objectwrp, 
                true,
                true,
                true,
                false,
                false,
                true,
                true,
                true,
                true
            }, null, null, null, true);

            NewLateBinding.LateSet(tab, null, "Visible", new object[]
            {
                true
            }, null, null);
        }

        /// <summary>
        /// Redraws the diaporama.
        /// </summary>
        public override void ReGenerate()
        {
            maximizeChildren();
            SetTitles();

            // Reflect object changes to all others objects
            m_kernel.ReflectSizeChange(ObjectName);
            m_kernel.PlaceFloatingBoxs();
        }

        /// <summary>
        /// Modifies all children that they fit the diaporama
        /// </summary>
        private void maximizeChildren()
        {
            object names = null;
            m_objectwrp.GetChildsName(ref names);
            string[] childsname = (string[])names;
            for (int i = 0; i <= childsname.Length - 1; i++)
            {
                string name = childsname[i];
                object found = null;
                m_kernel.GetObjectFromName(name, ref found);
                CLMKernel.CLMObject obj = (CLMKernel.CLMObject)found;
                if (obj != null)
                    obj.SetXYWH(0, 0, m_objectwrp.w, m_objectwrp.h, true);
            }
        }

        /// <summary>
        /// Sets the titles.
        /// </summary>
        private void SetTitles()
        {
            CLMCanvas.OBJCanvas obj_layer = null;
            object names = null;
            m_objectwrp.GetChildsName(ref names);
            string[] childsname = (string[])names;
            for (int i = 0; i <= childsname.Length - 1; i++)
            {
                string name = childsname[i];
                try
                {
                    obj_layer = ( CLMCanvas.OBJCanvas)this.m_kernelmanage.GetManageObjectFromName(m_kernel, name);
                    obj_layer.m_Title = (string)m_content["titles"][name];
                }
                catch (Exception)
                {
                    obj_layer.m_Title = "";
                }
            }
        }

        /// <summary>
        /// Gets the index of the selected slide.
        /// </summary>
        /// <returns></returns>
        public int getSelectedSlideIndex()
        {
            object names = null;
            m_objectwrp.GetChildsName(ref names);
            string[] childsname = (string[])names;
            for (int i = 0; i <= childsname.Length - 1; i++)
            {
                string name = childsname[i];
                object found = null;
                m_kernel.GetObjectFromName(name, ref found);
                CLMKernel.CLMObject obj = (CLMKernel.CLMObject)found;
                if (obj.IsEditVisible) return i;
            }
            return -1;
        }

        /// <summary>
        /// Selects the slide.
        /// </summary>
        /// <param name="slideObjName">Name of the slide obj.</param>
        public void selectSlide(string slideObjName)
        {
            object foundSlide = null;
            m_kernel.GetObjectFromName(slideObjName, ref foundSlide);
            CLMKernel.CLMObject currentSlide = (CLMKernel.CLMObject)foundSlide;
            if (currentSlide != null)
            {
                m_kernel.SetEditVisibleStateToObject(slideObjName, 1);
                m_kernel.ActiveParent =slideObjName;
                object names = null;
                m_objectwrp.GetChildsName(ref names);
                string[] childsname = (string[])names;
                for (int i = 0; i <= childsname.Length - 1; i++)
                {
                    string name = childsname[i];
                    if (String.CompareOrdinal(name,slideObjName) != 0)
                    {
                        object found = null;
                        m_kernel.GetObjectFromName(name, ref found);
                        CLMKernel.CLMObject obj = (CLMKernel.CLMObject)found;
                        if (obj != null)
                            m_kernel.SetEditVisibleStateToObject(name, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the titles.
        /// </summary>
        public void resetTitles()
        {
            JsonData curTitles = JsonMapper.ToObject("{}");
            object names = null;
            m_objectwrp.GetChildsName(ref names);
            string[] childsname = (string[])names;
            for (int i = 0; i <= childsname.Length - 1; i++)
            {
                string name = childsname[i];
                try
                {
                    curTitles[name] = m_content["titles"][name];
                }
                catch (Exception)
                {
                    curTitles[name] = "";
                }
            }
            m_content["titles"] = curTitles;
        }

        /// <summary>
        /// Adds new slide.
        /// </summary>
        public void AddNewSlide()
        {
            string CreNewChild = m_kernel.AddObjectNoDlgDim0("LMCanvas");
            object found = null;
            m_kernel.GetObjectFromName(CreNewChild, ref found);
            CLMKernel.CLMObject ObjCreNewChild = (CLMKernel.CLMObject)found;
            if (ObjCreNewChild == null) return;
            ObjCreNewChild.floating = (int)CLMKernel.ILMKernel.DIRECTION.__Undifined;
            m_objectwrp.AddChild(CreNewChild);

            ObjCreNewChild.Lock = true;
            ReGenerate();
        }

        /// <summary>
        /// Gets called when the parent of the object changes.
        /// </summary>
        public override void OnParentChanged()
        {
            if (IsParentThePage())
                m_extensibleEnabled = true;
            else
            {
                this.m_extensibleChecked = false;
                m_extensibleEnabled = false;
            }

            OnParentChangeEventHandler onParentChangeEvent = OnParentChange;
            if (onParentChangeEvent != null)
            {
                onParentChangeEvent();
            }
        }

        /// <summary>
        /// Determines whether parent is the page.
        /// </summary>
        /// <returns></returns>
        public bool IsParentThePage()
        {
            CLMKernel.CLMObject parent = (CLMKernel.CLMObject)this.m_objectwrp.GetParentObject();
            if (parent == null)
                return false;
            else if (String.CompareOrdinal(parent.dllname.ToUpper(), "LMPAGE.DLL") == 0)
                return true;
            return false;

        }

        protected override void ApplyPropertyBagToObject(ref JsonData jsonDataContent)
        {
            base.ApplyPropertyBagToObject(ref jsonDataContent);
            try
            {
                if (jsonDataContent.Contains("navigationType") && jsonDataContent["navigationType"].ToString() != "NULL")
                    this.m_content["navigationType"] = int.Parse(jsonDataContent["navigationType"].ToString());
            } catch(Exception)
            {      
            }
        }
    }
}
