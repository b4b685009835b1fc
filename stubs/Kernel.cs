// Stand-in for the website builder's kernel (LMHypKernelWrp11, KernManage), a host program that can't be had
// here. Not the real builder: it keeps a page's objects in memory and does only what SellaRex and the example
// host call. Undo marks are counted; the other undo and redraw calls are accepted and leave the objects as
// they are.
using System.Collections.Generic;
using System.Linq;

namespace LMHypKernelWrp11
{
    public static class ILMKernel
    {
        /// <summary>
        /// Floating of an object
        /// </summary>
        public enum DIRECTION
        {
            __Undifined = 0,
            __Right = 1
        }
    }

    /// <summary>
    /// The builder's kernel: the objects of the site
    /// </summary>
    public class CLMKernel
    {
        private readonly Dictionary<string, CLMObject> m_objects = new Dictionary<string, CLMObject>();
        private readonly List<CLMObject> m_selection = new List<CLMObject>();

        /// <summary>
        /// Setting: is the site the jQuery mobile one
        /// </summary>
        public bool MobileSite;

        /// <summary>
        /// Setting: the builder's language, "en-US" form
        /// </summary>
        public string Language = "en-US";

        /// <summary>
        /// The object that receives what is edited
        /// </summary>
        public string ActiveParent { get; set; }

        public bool isjQueryMobileVersion()
        {
            return MobileSite;
        }

        public void GetAppliactionLanguage(ref string lang)
        {
            lang = Language;
        }

        /// <summary>
        /// Creates an object with a unique name made of its type and a number (the host's insert)
        /// </summary>
        public CLMObject CreateObject(string type, string dllname)
        {
            int number = 1;
            while (m_objects.ContainsKey(type + number))
                number++;
            CLMObject obj = new CLMObject(this, type + number, dllname);
            m_objects.Add(obj.objectname, obj);
            return obj;
        }

        /// <summary>
        /// Inserts a plug-in's object into the parent as the builder does: a new object that the plug-in manages, then Init
        /// </summary>
        public CLMObject InsertObject(string type, string dllname, CLMObject parent, KernelManageObject.CLMManageObject manageObject)
        {
            CLMObject obj = CreateObject(type, dllname);
            parent.AddChild(obj.objectname);
            obj.ManageObject = manageObject;
            manageObject.Init(obj);
            return obj;
        }

        public string AddObjectNoDlgDim0(string type)
        {
            CLMObject obj = CreateObject(type, type + ".dll");
            if (type == "LMCanvas")
            {
                obj.ManageObject = new LMCanvas.OBJCanvas();
                obj.ManageObject.Init(obj);
            }
            return obj.objectname;
        }

        public void GetObjectFromName(string name, ref object obj)
        {
            CLMObject found;
            m_objects.TryGetValue(name, out found);
            obj = found;
        }

        public void SetEditVisibleStateToObject(string name, int state)
        {
            m_objects[name].IsEditVisible = state != 0;
        }

        public void SelectObjectByName(string name)
        {
            CLMObject obj;
            if (m_objects.TryGetValue(name, out obj) && !m_selection.Contains(obj))
                m_selection.Add(obj);
        }

        public void UnSelectAll()
        {
            m_selection.Clear();
        }

        public void DeleteSelectObjets()
        {
            foreach (CLMObject obj in m_selection)
            {
                m_objects.Remove(obj.objectname);
                obj.MoveInParent(0, true);
            }
            m_selection.Clear();
        }

        public void ZorderUP(string name)
        {
            m_objects[name].MoveInParent(-1, false);
        }

        public void ZorderDOWN(string name)
        {
            m_objects[name].MoveInParent(1, false);
        }

        /// <summary>
        /// The undo marks begun and not yet ended
        /// </summary>
        public int OpenUndoMarks { get; private set; }

        public void UndoPropertyMarkBegin(bool group) { OpenUndoMarks++; }
        public void UndoPropertyMarkEnd(bool group) { OpenUndoMarks--; }
        public void PushUndoModifyObject(ref object obj, bool group) { }
        public void ReflectPropertyChange(string name) { }
        public void ReflectSizeChange(string name) { }
        public void RaiseEventObjectMoved(int how) { }
        public void PlaceFloatingBoxs() { }
    }

    /// <summary>
    /// The kernel as the builder creates it
    /// </summary>
    public class CLMKernelClass : CLMKernel
    {
    }

    /// <summary>
    /// An object of the site: its place, size and children
    /// </summary>
    public class CLMObject
    {
        private readonly CLMKernel m_kernel;
        private readonly List<CLMObject> m_childs = new List<CLMObject>();
        private CLMObject m_parent;

        public string objectname;
        public string dllname;
        public int x, y, w, h;
        public int floating;
        public int margin_top, margin_bottom, margin_left, margin_right;
        public int padding_top, padding_bottom, padding_left, padding_right;
        public bool IsInitialyVisible = true;
        public int DelayApp;
        public bool IsEditVisible = true;
        public bool Lock;

        /// <summary>
        /// -1 (on) or 0 (off)
        /// </summary>
        public int IsFullWidth;

        /// <summary>
        /// The plug-in object that manages this one, if any
        /// </summary>
        public KernelManageObject.CLMManageObject ManageObject;

        public CLMObject(CLMKernel kernel, string name, string dll)
        {
            m_kernel = kernel;
            objectname = name;
            dllname = dll;
        }

        /// <summary>
        /// Its top on the page
        /// </summary>
        public int YRelativeToPage
        {
            get { return y + (m_parent == null ? 0 : m_parent.YRelativeToPage); }
        }

        public void GetKernel(ref object kernel)
        {
            kernel = m_kernel;
        }

        public void GetChildsName(ref object names)
        {
            names = m_childs.Select(child => child.objectname).ToArray();
        }

        /// <summary>
        /// Moves the named object in at the end of the children
        /// </summary>
        public void AddChild(string name)
        {
            object found = null;
            m_kernel.GetObjectFromName(name, ref found);
            CLMObject child = (CLMObject)found;
            CLMObject oldParent = child.m_parent;
            child.MoveInParent(0, true);
            m_childs.Add(child);
            child.m_parent = this;
            if (oldParent != this && child.ManageObject != null)
                child.ManageObject.OnParentChanged();
        }

        public object GetParentObject()
        {
            return m_parent;
        }

        public void SetXYWH(int newx, int newy, int neww, int newh, bool reflect)
        {
            x = newx;
            y = newy;
            w = neww;
            h = newh;
        }

        /// <summary>
        /// Moves the object by step places among its parent's children, nothing past either end, or takes it out
        /// </summary>
        internal void MoveInParent(int step, bool remove)
        {
            if (m_parent == null)
                return;
            List<CLMObject> siblings = m_parent.m_childs;
            int place = siblings.IndexOf(this);
            if (remove)
            {
                siblings.RemoveAt(place);
                m_parent = null;
            }
            else if (place + step >= 0 && place + step < siblings.Count)
            {
                siblings.RemoveAt(place);
                siblings.Insert(place + step, this);
            }
        }
    }
}

namespace KernManage
{
    public class CKernelManage
    {
        /// <summary>
        /// The manage object of the kernel's object of that name, or null
        /// </summary>
        public KernelManageObject.CLMManageObject GetManageObjectFromName(LMHypKernelWrp11.CLMKernel kernel, string name)
        {
            object found = null;
            kernel.GetObjectFromName(name, ref found);
            return found == null ? null : ((LMHypKernelWrp11.CLMObject)found).ManageObject;
        }
    }
}
