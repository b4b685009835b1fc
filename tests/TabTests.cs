using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LitJson;
using LMHypKernelWrp11;
using LMWebCreatorKernelRes11;
using Microsoft.VisualBasic;
using Xunit;

namespace SellaRex.Tests
{
    /// <summary>
    /// The properties tab as ShowTabElement opens it in the builder's window
    /// </summary>
    public class TabTests
    {
        static readonly TabPage Properties = new TabPage();

        static TabDiaporama Open(OBJDiaporama slideshow)
        {
            if (Properties.Parent == null)
            {
                TabControl panels = new TabControl { Dock = DockStyle.Fill };
                panels.TabPages.Add(Properties);
                Form window = new Form { Width = 340, Height = 700 };
                window.Controls.Add(panels);
                window.Show();
            }
            slideshow.ShowTabElement(Properties);
            return (TabDiaporama)Properties.Controls[0];
        }

        static void Press(Control box, Keys key)
        {
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
        }

        [Fact]
        public void NewSlideButtonAddsALockedFittedSlide()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 1);
            TabDiaporama tab = Open(slideshow);
            tab.cbxExtensible.Checked = true;
            tab.btnNewSlide.PerformClick();

            string[] slides = Host.Slides(slideshow);
            CLMObject added = Host.Object(slideshow, slides[1]);
            Assert.Equal(2, slides.Length);
            Assert.Equal(new[] { 800, 300, 0, -1 }, new[] { added.w, added.h, added.floating, added.IsFullWidth });
            Assert.True(added.Lock);
            Assert.Equal(slides[1] + "  -  ", tab.lbxSelectSlide.Items[1]);
            Assert.Equal("", (string)slideshow.m_content["titles"][slides[1]]);
        }

        [Fact]
        public void SelectingASlideShowsItAlone()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 2);
            string[] slides = Host.Slides(slideshow);
            slideshow.m_content["titles"][slides[0]] = "Beach";
            LMCanvas.OBJCanvas first = Host.Slide(slideshow, 0);
            first.m_BodyBGFilename = "beach.png";
            first.m_BackgroundColor1 = "GlobalColor3";
            first.m_GradientStyle = 2;
            TabDiaporama tab = Open(slideshow);
            tab.lbxSelectSlide.SelectedIndex = 0;

            Assert.Equal(new[] { true, false }, slides.Select(name => Host.Object(slideshow, name).IsEditVisible));
            Assert.Equal(slides[0], Host.Kernel.ActiveParent);
            Assert.Equal(new[] { "Beach", "beach.png", "GlobalColor3" }, new[] { tab.txtTitle.Text, tab.txtFilename.Text, tab.UcLibBackgroundColor1.Couleur });
            Assert.Equal(2, tab.cbBodyGradientStyle.SelectedIndex);
        }

        [Fact]
        public void DeleteRemovesTheSelectedSlideUntilOneIsLeft()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 3);
            string[] slides = Host.Slides(slideshow);
            TabDiaporama tab = Open(slideshow);
            tab.lbxSelectSlide.SelectedIndex = 1;
            tab.btnDeleteSlide.PerformClick();

            Assert.Equal(new[] { slides[0], slides[2] }, Host.Slides(slideshow));
            Assert.Null(Host.Object(slideshow, slides[1]));
            Assert.False(slideshow.m_content["titles"].ContainsKey(slides[1]));
            Assert.Equal(2, tab.lbxSelectSlide.Items.Count);
            Assert.True(tab.btnDeleteSlide.Enabled);
            tab.btnDeleteSlide.PerformClick();
            Assert.Equal(new[] { slides[2] }, Host.Slides(slideshow));
            Assert.False(tab.btnDeleteSlide.Enabled);
        }

        [Fact]
        public void UpAndDownMoveTheSlideButNotPastTheEnds()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 3);
            string[] slides = Host.Slides(slideshow);
            TabDiaporama tab = Open(slideshow);
            int undoMarks = Host.Kernel.OpenUndoMarks;
            tab.lbxSelectSlide.SelectedIndex = 0;
            tab.btnMoveUp.PerformClick();
            Assert.Equal(slides, Host.Slides(slideshow));
            Assert.Equal(undoMarks, Host.Kernel.OpenUndoMarks);
            tab.btnMoveDown.PerformClick();
            Assert.Equal(new[] { slides[1], slides[0], slides[2] }, Host.Slides(slideshow));
            Assert.Equal(1, tab.lbxSelectSlide.SelectedIndex);
            Assert.StartsWith(slides[0], (string)tab.lbxSelectSlide.Items[1]);
            tab.lbxSelectSlide.SelectedIndex = 2;
            tab.btnMoveDown.PerformClick();
            Assert.Equal(slides[2], Host.Slides(slideshow)[2]);
            Assert.Equal(undoMarks, Host.Kernel.OpenUndoMarks);
        }

        [Fact]
        public void EnterStoresTheTitleAndEscapeRestoresIt()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 1);
            string slide = Host.Slides(slideshow)[0];
            TabDiaporama tab = Open(slideshow);
            tab.lbxSelectSlide.SelectedIndex = 0;
            tab.txtTitle.Text = "Sunset";
            Press(tab.txtTitle, Keys.Return);

            Assert.Equal("Sunset", (string)slideshow.m_content["titles"][slide]);
            Assert.Equal(slide + " - Sunset", tab.lbxSelectSlide.Items[0]);
            Assert.Equal("Sunset", Host.Slide(slideshow, 0).m_Title);
            tab.txtTitle.Text = "Typo";
            Press(tab.txtTitle, Keys.Escape);
            Assert.Equal("Sunset", tab.txtTitle.Text);
            Assert.Equal("Sunset", (string)slideshow.m_content["titles"][slide]);
        }

        [Fact]
        public void SettingListsStoreTheirIndex()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 1);
            TabDiaporama tab = Open(slideshow);
            tab.cbxNavigation.SelectedIndex = 3;
            tab.cbxAutoPlay.SelectedIndex = 5;
            tab.cbxOrientation.SelectedIndex = 1;
            tab.cbxTransition.SelectedIndex = 1;
            Assert.Equal(new[] { 3, 5, 1, 1 }, new[] { "navigationType", "autoplay", "orientation", "transition" }
                .Select(name => (int)slideshow.m_content[name]));
        }

        [Fact]
        public void ColoursAndGradientAreSetOnTheSlide()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 1);
            TabDiaporama tab = Open(slideshow);
            tab.lbxSelectSlide.SelectedIndex = 0;
            ((ComboBox)tab.UcLibBackgroundColor1.Controls[0]).SelectedItem = "GlobalColor4";
            ((ComboBox)tab.UcLibBackgroundColor2.Controls[0]).SelectedItem = "GlobalColor5";
            tab.cbBodyGradientStyle.SelectedIndex = 3;

            LMCanvas.OBJCanvas slide = Host.Slide(slideshow, 0);
            Assert.Equal(new[] { "GlobalColor4", "GlobalColor5" }, new[] { slide.m_BackgroundColor1, slide.m_BackgroundColor2 });
            Assert.Equal(3, slide.m_GradientStyle);
            Assert.True(tab.UcLibBackgroundColor2.Visible);
            tab.cbBodyGradientStyle.SelectedIndex = 0;
            Assert.False(tab.UcLibBackgroundColor2.Visible);
        }

        [Fact]
        public void BackgroundImageTakesOnlyValidTypes()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 1);
            TabDiaporama tab = Open(slideshow);
            tab.lbxSelectSlide.SelectedIndex = 0;
            string picked = "", message = "";
            var showDialog = ClassOpenFile.ShowDialog;
            var display = Interaction.Display;
            ClassOpenFile.ShowDialog = (dialog, owner) => { dialog.FileName = picked; return DialogResult.OK; };
            Interaction.Display = text => { message = text; return DialogResult.OK; };
            try
            {
                LMCanvas.OBJCanvas slide = Host.Slide(slideshow, 0);
                picked = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sunset.png");
                tab.butFNSelUp.PerformClick();
                Assert.Equal(picked, slide.m_BodyBGFilename);
                Assert.Equal("", message);

                picked = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "notes.txt");
                tab.butFNSelUp.PerformClick();
                Assert.Contains("png, jpg, jpeg, gif", message);
                Assert.EndsWith("sunset.png", slide.m_BodyBGFilename);
                Assert.EndsWith("sunset.png", tab.txtFilename.Text);

                tab.ButDelete.PerformClick();
                Assert.Equal("", slide.m_BodyBGFilename);
            }
            finally
            {
                ClassOpenFile.ShowDialog = showDialog;
                Interaction.Display = display;
            }
        }

        [Fact]
        public void FullWidthOnlyDirectlyOnThePage()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel, 2);
            TabDiaporama tab = Open(slideshow);
            tab.cbxExtensible.Checked = true;
            Assert.True(slideshow.m_extensibleChecked);
            Assert.Equal(new[] { -1, -1, -1 }, Host.Slides(slideshow).Select(name => Host.Object(slideshow, name).IsFullWidth)
                .Concat(new[] { slideshow.m_objectwrp.IsFullWidth }));

            CLMObject container = Host.Kernel.CreateObject("Box", "LMBox.dll");
            ((CLMObject)slideshow.m_objectwrp.GetParentObject()).AddChild(container.objectname);
            container.AddChild(slideshow.ObjectName);
            Assert.False(tab.cbxExtensible.Checked);
            Assert.False(tab.cbxExtensible.Enabled);
            Assert.True(tab.extensibleNoticeLabel.Visible);
            Assert.Equal(0, slideshow.m_objectwrp.IsFullWidth);

            Host.Kernel.MobileSite = true;
            try
            {
                tab = Open(Host.Insert(Host.Kernel, 1));
                Assert.False(tab.cbxExtensible.Visible);
            }
            finally
            {
                Host.Kernel.MobileSite = false;
            }
        }

        [Fact]
        public void WithNoSlidesTheTabKeepsTheTitlesAnEmptyObject()
        {
            OBJDiaporama slideshow = Host.Insert(Host.Kernel);
            Open(slideshow);
            Assert.EndsWith("\"titles\":{}}", JsonMapper.ToJson(slideshow.m_content));
        }

        [Fact]
        public void TheNextSlideshowReusesTheTab()
        {
            TabDiaporama tab = Open(Host.Insert(Host.Kernel, 1));
            OBJDiaporama next = Host.Insert(Host.Kernel, 2);
            Assert.Same(tab, Open(next));
            Assert.Same(next, tab.m_obj);
            Assert.Equal(2, tab.lbxSelectSlide.Items.Count);
            Assert.StartsWith(Host.Slides(next)[0], (string)tab.lbxSelectSlide.Items[0]);
        }
    }
}
