using System;
using System.IO;
using LMHypKernelWrp11;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SellaRex.Tests
{
    /// <summary>
    /// The builder's part in the tests: a page on a stand-in kernel, and slideshows inserted into it
    /// </summary>
    static class Host
    {
        /// <summary>
        /// The builder's one kernel, which the shared properties tab keeps
        /// </summary>
        public static readonly CLMKernel Kernel = new CLMKernelClass();

        public static OBJDiaporama Insert(CLMKernel kernel, int slides = 0)
        {
            OBJDiaporama slideshow = new OBJDiaporama();
            kernel.InsertObject("Diaporama", "SellaRex.dll", kernel.CreateObject("Page", "LMPage.dll"), slideshow);
            for (int i = 0; i < slides; i++)
                slideshow.AddNewSlide();
            return slideshow;
        }

        public static string[] Slides(OBJDiaporama slideshow)
        {
            object names = null;
            slideshow.m_objectwrp.GetChildsName(ref names);
            return (string[])names;
        }

        public static CLMObject Object(OBJDiaporama slideshow, string name)
        {
            object kernel = null, found = null;
            slideshow.m_objectwrp.GetKernel(ref kernel);
            ((CLMKernel)kernel).GetObjectFromName(name, ref found);
            return (CLMObject)found;
        }

        public static LMCanvas.OBJCanvas Slide(OBJDiaporama slideshow, int index)
        {
            return (LMCanvas.OBJCanvas)Object(slideshow, Slides(slideshow)[index]).ManageObject;
        }

        /// <summary>
        /// What the call writes into a builder's file
        /// </summary>
        public static string Written(Action<KernFileIO.KernFileIO> write, string before = "")
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, before);
                write(new KernFileIO.KernFileIO(path));
                return File.ReadAllText(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        public static bool Load(OBJDiaporama slideshow, string saved)
        {
            bool loaded = false;
            Written(fio => loaded = slideshow.Load(fio), saved);
            return loaded;
        }
    }
}
