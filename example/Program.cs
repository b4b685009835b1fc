// The example host: plays the website builder's part on the stand-in builder in stubs/, and no more.
// Usage: SellaRex.Example.exe [--mobile] OUTPUT_FOLDER
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LMHypKernelWrp11;
using LMWebCreatorKernelRes11;
using SellaRex;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string output = args.FirstOrDefault(arg => !arg.StartsWith("--")) ?? "output";
        string saved = Path.Combine(output, "slideshow.json");
        Directory.CreateDirectory(output);

        // The site, its page, and a slideshow inserted into the page
        CLMKernel kernel = new CLMKernelClass { MobileSite = args.Contains("--mobile") };
        CLMObject page = kernel.CreateObject("Page", "LMPage.dll");
        OBJDiaporama slideshow = new OBJDiaporama();
        CLMObject objectwrp = kernel.InsertObject("Diaporama", "SellaRex.dll", page, slideshow);
        if (File.Exists(saved) && !slideshow.Load(new KernFileIO.KernFileIO(saved)))
            Console.Error.WriteLine("Could not read " + saved);
        slideshow.AddNewSlide();

        // The builder's window: page view, layer list, properties, options, position and actions panels
        Form window = new Form { Text = "SellaRex example", ClientSize = new Size(900, 640) };
        TabControl panels = new TabControl { Dock = DockStyle.Right, Width = 320 };
        TabPage properties = new TabPage(slideshow.GetPresetName());
        TabPage options = new TabPage("Options");
        TabPage position = new TabPage("Position");
        panels.TabPages.AddRange(new[] { properties, options, position });
        slideshow.ShowTabElement(properties);
        UCTabOptions optionsPanel = new UCTabOptions { Dock = DockStyle.Fill };
        UCTabPosition positionPanel = new UCTabPosition { Dock = DockStyle.Fill };
        Panel actionsPanel = new Panel { Dock = DockStyle.Bottom, Height = 40, BackColor = Color.LightSteelBlue };
        options.Controls.Add(optionsPanel);
        position.Controls.Add(positionPanel);
        slideshow.SetTabOptions(optionsPanel);
        slideshow.SetTabPosition(positionPanel);
        slideshow.SetTabActions(actionsPanel);
        Panel view = new Panel { Dock = DockStyle.Fill, BackColor = Color.DarkGray };
        view.Paint += (sender, e) =>
        {
            slideshow.DrawThumbnail(e.Graphics, 16, 16);
            e.Graphics.DrawString(slideshow.ObjectName, view.Font, Brushes.Black, 20, 2);
            slideshow.Draw(e.Graphics, 10, 30, objectwrp.w * 2 / 3, objectwrp.h * 2 / 3);
        };
        window.Controls.AddRange(new Control[] { view, panels, actionsPanel });
        window.FormClosed += (sender, e) => Write(slideshow, objectwrp, saved, Path.Combine(output, "index.html"));
        Application.Run(window);
    }

    /// <summary>
    /// Saves the slideshow and writes the page, as the builder does on saving and publishing
    /// </summary>
    static void Write(OBJDiaporama slideshow, CLMObject objectwrp, string saved, string pagePath)
    {
        File.Delete(saved);
        slideshow.Save(new KernFileIO.KernFileIO(saved));
        File.Delete(pagePath);
        KernFileIO.KernFileIO page = new KernFileIO.KernFileIO(pagePath);
        string id = slideshow.ObjectName;
        page.WriteString("<!DOCTYPE html>\n<html><head><meta charset='utf-8'><title>" + id + "</title>\n"
            + "<link rel='stylesheet' href='./wc-jquery/royalslider/royalslider.css'>\n<style>\n");
        slideshow.ExportCSSObject(page, "#" + id + " {position:absolute;left:" + objectwrp.x + "px;top:" + objectwrp.y
            + "px;width:" + objectwrp.w + "px;height:" + objectwrp.h + "px;}\n", "", id, 1, true,
            objectwrp.x, objectwrp.y, objectwrp.w, objectwrp.h);
        page.WriteString("\n</style>\n");
        slideshow.ExportDHTMLOtherScriptPre(page, 1, page);
        page.WriteString("\n</head><body>\n");
        int tab = 0;
        slideshow.ExportHTMLLayoutObjectPre(page, "", "", "", id, ref tab);
        object names = null;
        objectwrp.GetChildsName(ref names);
        foreach (string slide in (string[])names)
            page.WriteString("<div id='" + slide + "' class='LMCanvas'></div>");
        slideshow.ExportHTMLLayoutObjectNext(page, "", ref tab);
        page.WriteString("\n<script src='./wc-jquery/jquery.js'></script><script src='./wc-jquery/royalslider/jquery.royalslider.min.js'></script>\n"
            + "<script>var LMObjects = [], objindex = 0; function LMDiv(id) { return document.getElementById(id); }\njQuery(function() {\n");
        slideshow.ExportToDHTML(page, id, "'" + id + "'");
        page.WriteString("\n});</script>\n</body></html>\n");
    }
}
