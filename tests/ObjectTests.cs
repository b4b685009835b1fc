using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LitJson;
using LMHypKernelWrp11;
using LMWebCreatorKernelRes11;
using Xunit;

namespace SellaRex.Tests
{
    /// <summary>
    /// OBJDiaporama as the builder calls it
    /// </summary>
    public class ObjectTests
    {
        [Fact]
        public void InsertGivesTheDefaultSizeAndSettings()
        {
            OBJDiaporama desktop = Host.Insert(new CLMKernelClass());
            Assert.Equal(new[] { 800, 300, 0 }, new[] { desktop.m_objectwrp.w, desktop.m_objectwrp.h, desktop.m_objectwrp.floating });
            Assert.Equal("{\"navigationType\":1,\"autoplay\":0,\"orientation\":0,\"transition\":0,\"titles\":{}}",
                JsonMapper.ToJson(desktop.m_content));

            CLMObject mobile = Host.Insert(new CLMKernelClass { MobileSite = true }).m_objectwrp;
            Assert.Equal(new[] { 250, 200, (int)ILMKernel.DIRECTION.__Right, 3, 3, 0, -1 },
                new[] { mobile.w, mobile.h, mobile.floating, mobile.margin_top, mobile.margin_bottom, mobile.margin_left, mobile.IsFullWidth });
        }

        [Fact]
        public void SaveThenLoadRestoresTheSettingsAndFullWidth()
        {
            OBJDiaporama saved = Host.Insert(new CLMKernelClass());
            saved.m_content["autoplay"] = 3;
            saved.m_content["titles"]["LMCanvas1"] = "Sunset";
            saved.m_extensibleChecked = true;
            string json = Host.Written(fio => saved.Save(fio));

            OBJDiaporama loaded = Host.Insert(new CLMKernelClass());
            Assert.True(Host.Load(loaded, json));
            Assert.Equal(json, JsonMapper.ToJson(loaded.m_content));
            Assert.True(loaded.m_extensibleChecked);
            Assert.Equal(-1, loaded.m_objectwrp.IsFullWidth);
        }

        [Fact]
        public void LoadAddsTheMissingTransitionAndRefusesDamagedData()
        {
            OBJDiaporama older = Host.Insert(new CLMKernelClass());
            Assert.True(Host.Load(older, "{\"navigationType\":2,\"autoplay\":0,\"orientation\":1,\"titles\":{}}"));
            Assert.Equal((int)OBJDiaporama.TRANSITION.MOVE, (int)older.m_content["transition"]);
            Assert.Equal(2, (int)older.m_content["navigationType"]);
            Assert.False(older.m_extensibleChecked);

            Assert.False(Host.Load(Host.Insert(new CLMKernelClass()), "{\"navigationType\":2,"));
        }

        [Fact]
        public void CopyIsDeep()
        {
            OBJDiaporama original = Host.Insert(new CLMKernelClass());
            original.m_content["titles"]["LMCanvas1"] = "Sunset";
            original.m_extensibleChecked = true;
            OBJDiaporama copy = Host.Insert(new CLMKernelClass());
            copy.CopyFrom(original);
            original.m_content["titles"]["LMCanvas1"] = "Changed";
            original.m_content["navigationType"] = 3;

            Assert.Equal("Sunset", (string)copy.m_content["titles"]["LMCanvas1"]);
            Assert.Equal(1, (int)copy.m_content["navigationType"]);
            Assert.Equal(-1, copy.m_objectwrp.IsFullWidth);
        }

        const string Rule = "#Diaporama1 {position:absolute;left:10px;top:20px;width:800px;height:300px;}";

        static string Css(OBJDiaporama slideshow)
        {
            CLMObject o = slideshow.m_objectwrp;
            return Host.Written(fio => slideshow.ExportCSSObject(fio, Rule, "", o.objectname, 7, true, o.x, o.y, o.w, o.h));
        }

        [Fact]
        public void ExportCssFollowsFullWidthFloatingAndMobile()
        {
            OBJDiaporama slideshow = Host.Insert(new CLMKernelClass());
            Assert.Equal(Rule + "#Diaporama1 .rsNav{position: absolute; bottom: 0px; z-index:10000;}\r\n"
                + "#Diaporama1 .rsArrow { height: 32px !important; top: 50% !important; } \r\n#Diaporama1 {opacity:0}\r\n", Css(slideshow));

            slideshow.m_extensibleChecked = true;
            slideshow.m_objectwrp.floating = (int)ILMKernel.DIRECTION.__Right;
            slideshow.m_objectwrp.SetXYWH(10, 40, 800, 300, true);
            string css = Css(slideshow);
            Assert.StartsWith("#Diaporama1_placeholder{position:relative;left:10px;top:20px;width:800px;height:auto;"
                + "display:block;padding-top:0px;padding-bottom:0px;}", css);
            Assert.Contains("#Diaporama1 {position:absolute;left:0;top:40px;width:100%;height:300px;right:0;z-index:7;", css);
            Assert.Contains("#Diaporama1_extensible {position:relative;left:0px;height:300px;top:0px;width:800px;", css);
            Assert.Contains("#Diaporama1_placeholder_extensible {", css);
            Assert.DoesNotContain(".LMCanvas", css);

            Assert.Contains("#Diaporama1 .LMCanvas, #Diaporama1 .LMCanvas > .object-is-container {width: 100%;}",
                Css(Host.Insert(new CLMKernelClass { MobileSite = true })));
        }

        [Fact]
        public void ExportHtmlAndScriptFollowTheSettings()
        {
            OBJDiaporama slideshow = Host.Insert(new CLMKernelClass(), 2);
            slideshow.m_content["navigationType"] = (int)OBJDiaporama.NAVIGATION_TYPE.TABS;
            slideshow.m_content["autoplay"] = (int)OBJDiaporama.AUTOPLAY.VERY_SLOW;
            slideshow.m_content["orientation"] = (int)OBJDiaporama.ORIENTATION.VERTICAL;
            slideshow.m_content["transition"] = (int)OBJDiaporama.TRANSITION.FADE;
            slideshow.m_content["titles"]["LMCanvas1"] = "Sunset";
            slideshow.m_extensibleChecked = true;
            slideshow.m_objectwrp.floating = (int)ILMKernel.DIRECTION.__Right;
            int tab = 0;

            Assert.Equal("<div id='Diaporama1_placeholder'><div id='Diaporama1_placeholder_extensible'></div></div>"
                + "<div id='Diaporama1' class='royalSlider rsDefaultInv'></div>", Host.Written(fio =>
                {
                    slideshow.ExportHTMLLayoutObjectPre(fio, "", "", "", "Diaporama1", ref tab);
                    slideshow.ExportHTMLLayoutObjectNext(fio, "", ref tab);
                }));
            Assert.Contains("royalslider.ie8-9.css", Host.Written(fio => slideshow.ExportDHTMLOtherScriptPre(fio, 1, fio)));
            string script = Host.Written(fio => slideshow.ExportToDHTML(fio, "Diaporama1", "param"));
            Assert.StartsWith("$('#Diaporama1').detach().appendTo('body');$(\"#LMCanvas1\").append(\"<div class='rsTmb'>Sunset</div>\");"
                + "$(\"#LMCanvas2\").append(\"<div class='rsTmb'></div>\");jQuery(\"#Diaporama1\").royalSlider({", script);
            Assert.Contains("transitionType: 'fade',", script);
            Assert.Contains(",arrowsNav: false, controlNavigation: 'tabs',autoplay: {enabled: true, delay: 8000,", script);
            Assert.Contains("slidesOrientation: 'vertical'});", script);
            Assert.EndsWith("$(\"#Diaporama1\").css(\"opacity\",\"1\");LMObjects[objindex++] = LMDiv(param);", script);

            slideshow.m_content["titles"]["LMCanvas1"] = "Sunset \"at sea\" <3";
            script = Host.Written(fio => slideshow.ExportToDHTML(fio, "Diaporama1", "param"));
            Assert.Contains("$(\"#LMCanvas1\").append(\"<div class='rsTmb'>Sunset &quot;at sea&quot; &lt;3</div>\");", Regex.Unescape(script));

            slideshow.m_content["navigationType"] = (int)OBJDiaporama.NAVIGATION_TYPE.BULLETS;
            script = Host.Written(fio => slideshow.ExportToDHTML(fio, "Diaporama1", "param"));
            Assert.Contains("controlNavigation: 'bullets'", script);
            Assert.DoesNotContain("rsTmb", script);
        }

        [Fact]
        public void ReGenerateFitsTheSlidesAndSetsTheirTitles()
        {
            OBJDiaporama slideshow = Host.Insert(new CLMKernelClass(), 2);
            slideshow.m_content["titles"]["LMCanvas2"] = "Sunset";
            slideshow.m_objectwrp.SetXYWH(0, 0, 640, 240, true);
            slideshow.ReGenerate();
            Assert.Equal("", slideshow.GetInfo());

            CLMObject second = Host.Object(slideshow, "LMCanvas2");
            Assert.Equal(new[] { 640, 240 }, new[] { second.w, second.h });
            Assert.True(second.Lock);
            Assert.Equal("Sunset", Host.Slide(slideshow, 1).m_Title);
            Assert.Equal("", Host.Slide(slideshow, 0).m_Title);
        }

        [Fact]
        public void BuilderPanelsAreSetUpAndIconsDrawn()
        {
            OBJDiaporama slideshow = Host.Insert(new CLMKernelClass());
            UCTabOptions options = new UCTabOptions { Visible = false };
            UCTabPosition position = new UCTabPosition { Visible = false };
            Panel actions = new Panel();
            slideshow.SetTabOptions(options);
            slideshow.SetTabPosition(position);
            slideshow.SetTabActions(actions);
            Assert.Equal("Slideshow Diaporama1", options.Controls[0].Text);
            Assert.Equal("x 0, y 0, 800 x 300", position.Controls[0].Text);
            Assert.Equal(new[] { true, true, false }, new[] { options.Visible, position.Visible, actions.Visible });
            Assert.Equal("Slideshow", slideshow.GetPresetName());
            Assert.Same(slideshow, ((DiaporamaPropertyClass)slideshow.GetPropertyClass()).m_obj);

            using (Bitmap page = new Bitmap(40, 40))
            using (Graphics graf = Graphics.FromImage(page))
            {
                graf.Clear(Color.Black);
                slideshow.Draw(graf, 20, 20, 20, 20);
                slideshow.DrawThumbnail(graf, 10, 10);
                Assert.Equal(new[] { Color.White.ToArgb(), Color.White.ToArgb(), Color.Black.ToArgb() },
                    new[] { page.GetPixel(30, 30).ToArgb(), page.GetPixel(5, 5).ToArgb(), page.GetPixel(15, 15).ToArgb() });
            }
        }

        [Fact]
        public void PropertyBagSetsTheNavigationUnlessNull()
        {
            OBJDiaporama slideshow = Host.Insert(new CLMKernelClass());
            slideshow.ApplyPropertyBag("{\"navigationType\":\"2\"}");
            Assert.Equal((int)OBJDiaporama.NAVIGATION_TYPE.BULLETS, (int)slideshow.m_content["navigationType"]);
            slideshow.ApplyPropertyBag("{\"navigationType\":\"NULL\"}");
            Assert.Equal((int)OBJDiaporama.NAVIGATION_TYPE.BULLETS, (int)slideshow.m_content["navigationType"]);
            slideshow.ApplyPropertyBag("{\"navigationType\":3}");
            Assert.Equal((int)OBJDiaporama.NAVIGATION_TYPE.TABS, (int)slideshow.m_content["navigationType"]);
        }
    }
}
