namespace SellaRex
{
    /// <summary>
    /// Property class of the slideshow, handed to the builder by OBJDiaporama.GetPropertyClass
    /// </summary>
    public class DiaporamaPropertyClass
    {
        /// <summary>
        /// The builder's object of the slideshow
        /// </summary>
        public LMHypKernelWrp11.CLMObject m_objectwrp;

        /// <summary>
        /// The slideshow
        /// </summary>
        public OBJDiaporama m_obj;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objectwrp"></param>
        /// <param name="obj"></param>
        public DiaporamaPropertyClass(LMHypKernelWrp11.CLMObject objectwrp, OBJDiaporama obj)
        {
            m_objectwrp = objectwrp;
            m_obj = obj;
        }
    }
}
