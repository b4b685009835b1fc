// Stand-in for the website builder's controls and helpers (LMWebCreatorKernelRes11, LMUtilRes11), parts of a
// host program that can't be had here. Not the real builder: plain Windows Forms controls with the members
// that SellaRex and the example host call.
using System;
using System.Drawing;
using System.Windows.Forms;
using LMHypKernelWrp11;

namespace LMWebCreatorKernelRes11
{
    public class VBHelpers
    {
    }

    /// <summary>
    /// The builder's file choosers
    /// </summary>
    public class ClassOpenFile
    {
        /// <summary>
        /// Shows the dialog to the person (a test may hand it the file a person would pick)
        /// </summary>
        public static Func<OpenFileDialog, IWin32Window, DialogResult> ShowDialog = (dialog, owner) => dialog.ShowDialog(owner);

        public CLMKernel m_kernel;

        /// <summary>
        /// Asks for an image file, starting at currentFile: the chosen path, or "" when cancelled
        /// </summary>
        public string GetImageFile(IWin32Window owner, ref string currentFile, bool preview)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*";
                dialog.FileName = currentFile;
                return ShowDialog(dialog, owner) == DialogResult.OK ? dialog.FileName : "";
            }
        }
    }

    /// <summary>
    /// Shows the object's name
    /// </summary>
    public class UCManageNameAndAlt : UserControl
    {
        private readonly Label m_name = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public UCManageNameAndAlt()
        {
            Controls.Add(m_name);
        }

        public void Init(CLMKernel kernel, CLMObject objwrp, string presetName)
        {
            m_name.Text = presetName + ": " + objwrp.objectname;
        }
    }

    /// <summary>
    /// A list of the site's colours
    /// </summary>
    public class UCLibColorCombo : UserControl
    {
        public delegate void SettingChangedEventHandler();

        /// <summary>
        /// Raised when the person picks another colour
        /// </summary>
        public event SettingChangedEventHandler SettingChanged;

        private readonly ComboBox m_colors = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private string m_couleur = "";
        private bool m_filling;

        public bool CheckBoxTrans { get; set; }
        public int ComboOffsetX { get; set; }
        public bool HideTrans { get; set; }
        public int LabelOffsetX { get; set; }
        public bool NoPalette { get; set; }

        public UCLibColorCombo()
        {
            Controls.Add(m_colors);
            m_colors.SelectedIndexChanged += (sender, e) =>
            {
                if (m_filling)
                    return;
                m_couleur = (string)m_colors.SelectedItem;
                if (SettingChanged != null)
                    SettingChanged();
            };
        }

        /// <summary>
        /// Fills the list with the site's colours
        /// </summary>
        public void Init(CLMKernel kernel)
        {
            m_colors.Items.Clear();
            for (int i = 1; i <= 8; i++)
                m_colors.Items.Add("GlobalColor" + i);
            Couleur = m_couleur;
        }

        /// <summary>
        /// The chosen colour's name
        /// </summary>
        public string Couleur
        {
            get { return m_couleur; }
            set
            {
                m_couleur = value;
                m_filling = true;
                m_colors.SelectedIndex = m_colors.Items.IndexOf(value);
                m_filling = false;
            }
        }
    }

    /// <summary>
    /// The builder's options panel
    /// </summary>
    public class UCTabOptions : UserControl
    {
        private readonly Label m_text = new Label { Dock = DockStyle.Top };

        public UCTabOptions()
        {
            Controls.Add(m_text);
        }

        public void Init(CLMObject objwrp, string presetName)
        {
            m_text.Text = presetName + " " + objwrp.objectname;
        }
    }

    /// <summary>
    /// The builder's position panel
    /// </summary>
    public class UCTabPosition : UserControl
    {
        private readonly Label m_text = new Label { Dock = DockStyle.Top };

        public UCTabPosition()
        {
            Controls.Add(m_text);
        }

        /// <summary>
        /// Shows the object's place and size; the nine display options are not used by this stand-in
        /// </summary>
        public void InitTP(CLMObject objwrp, bool option1, bool option2, bool option3, bool option4, bool option5,
            bool option6, bool option7, bool option8, bool option9)
        {
            m_text.Text = "x " + objwrp.x + ", y " + objwrp.y + ", " + objwrp.w + " x " + objwrp.h;
        }
    }
}

namespace LMUtilRes11
{
    /// <summary>
    /// A text box for a file path
    /// </summary>
    public class LMPathBox : TextBox
    {
    }
}
