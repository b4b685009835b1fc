using LMHypKernelWrp11;
namespace SellaRex
{
	public class TabDiaporama : global::System.Windows.Forms.UserControl
	{
		public LMHypKernelWrp11.CLMObject m_objwrp;

		private OBJDiaporama _m_obj;

		public virtual OBJDiaporama m_obj
		{
			get
			{
				return _m_obj;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::SellaRex.OBJDiaporama.OnParentChangeEventHandler obj_OnParentChange_Handler = cbxExtensible_EnabledChanged;
				OBJDiaporama tmpObj = _m_obj;
				if (tmpObj != null)
				{
					tmpObj.OnParentChange -= obj_OnParentChange_Handler;
				}

				_m_obj = value;
				tmpObj = _m_obj;
				if (tmpObj != null)
				{
					tmpObj.OnParentChange += obj_OnParentChange_Handler;
				}
			}
		}

		public LMHypKernelWrp11.CLMKernel m_kernel;

		public KernManage.CKernelManage m_kernelmanage;

		public string lang;

		public string slang;

		private bool m_blnInitDone;


		private global::System.Windows.Forms.Button _btnMoveDown;

		internal virtual global::System.Windows.Forms.Button btnMoveDown
		{
			get
			{
				return _btnMoveDown;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = btnMoveDown_Click;
				global::System.Windows.Forms.Button tmpObj = _btnMoveDown;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_btnMoveDown = value;
				tmpObj = _btnMoveDown;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Button _btnMoveUp;

		internal virtual global::System.Windows.Forms.Button btnMoveUp
		{
			get
			{
				return _btnMoveUp;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = btnMoveUp_Click;
				global::System.Windows.Forms.Button tmpObj = _btnMoveUp;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_btnMoveUp = value;
				tmpObj = _btnMoveUp;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.ListBox _lbxSelectSlide;

		internal virtual global::System.Windows.Forms.ListBox lbxSelectSlide
		{
			get
			{
				return _lbxSelectSlide;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = lbxSelectSlide_SelectedIndexChanged;
				global::System.Windows.Forms.ListBox tmpObj = _lbxSelectSlide;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_lbxSelectSlide = value;
				tmpObj = _lbxSelectSlide;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Button _ButDelete;

		internal virtual global::System.Windows.Forms.Button ButDelete
		{
			get
			{
				return _ButDelete;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = ButDelete_Click;
				global::System.Windows.Forms.Button tmpObj = _ButDelete;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_ButDelete = value;
				tmpObj = _ButDelete;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Button _butFNSelUp;

		internal virtual global::System.Windows.Forms.Button butFNSelUp
		{
			get
			{
				return _butFNSelUp;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = butFNSelUp_Click;
				global::System.Windows.Forms.Button tmpObj = _butFNSelUp;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_butFNSelUp = value;
				tmpObj = _butFNSelUp;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label4;

		internal virtual global::System.Windows.Forms.Label Label4
		{
			get
			{
				return _Label4;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		private global::LMUtilRes11.LMPathBox _txtFilename;

		internal virtual global::LMUtilRes11.LMPathBox txtFilename
		{
			get
			{
				return _txtFilename;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtFilename = value;
			}
		}

		private global::System.Windows.Forms.ImageList _ImageUtilList;

		internal virtual global::System.Windows.Forms.ImageList ImageUtilList
		{
			get
			{
				return _ImageUtilList;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ImageUtilList = value;
			}
		}

		private global::System.Windows.Forms.CheckBox _cbxExtensible;

		internal virtual global::System.Windows.Forms.CheckBox cbxExtensible
		{
			get
			{
				return _cbxExtensible;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_CheckedChanged_Handler = cbxExtensible_CheckedChanged;
				global::System.Windows.Forms.CheckBox tmpObj = _cbxExtensible;
				if (tmpObj != null)
				{
					tmpObj.CheckedChanged -= obj_CheckedChanged_Handler;
				}

				_cbxExtensible = value;
				tmpObj = _cbxExtensible;
				if (tmpObj != null)
				{
					tmpObj.CheckedChanged += obj_CheckedChanged_Handler;
				}
			}
		}

		private global::LMWebCreatorKernelRes11.ClassOpenFile OpenFile;

		private global::System.Windows.Forms.Label _extensibleNoticeLabel;

		internal virtual global::System.Windows.Forms.Label extensibleNoticeLabel
		{
			get
			{
				return _extensibleNoticeLabel;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_extensibleNoticeLabel = value;
			}
		}

		private global::System.Windows.Forms.ToolTip _ToolTip1;

		internal virtual global::System.Windows.Forms.ToolTip ToolTip1
		{
			get
			{
				return _ToolTip1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolTip1 = value;
			}
		}

		private global::System.Windows.Forms.Label _labelExtensionWarning2;

		internal virtual global::System.Windows.Forms.Label labelExtensionWarning2
		{
			get
			{
				return _labelExtensionWarning2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_labelExtensionWarning2 = value;
			}
		}

		private global::System.Windows.Forms.Label _labelExtensionWarning;

		internal virtual global::System.Windows.Forms.Label labelExtensionWarning
		{
			get
			{
				return _labelExtensionWarning;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_labelExtensionWarning = value;
			}
		}

		private global::System.Windows.Forms.Label _Label9;

		internal virtual global::System.Windows.Forms.Label Label9
		{
			get
			{
				return _Label9;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label9 = value;
			}
		}

		private global::System.Windows.Forms.ComboBox _cbxTransition;

		internal virtual global::System.Windows.Forms.ComboBox cbxTransition
		{
			get
			{
				return _cbxTransition;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = cbxTransition_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox tmpObj = _cbxTransition;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_cbxTransition = value;
				tmpObj = _cbxTransition;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		private global::System.Resources.ResourceManager ResMan;

		private global::System.ComponentModel.IContainer components;

		public TabDiaporama(OBJDiaporama objmanage, LMHypKernelWrp11.CLMObject obj)
		{
			m_kernel = new global::LMHypKernelWrp11.CLMKernelClass();
			m_kernelmanage = new global::KernManage.CKernelManage();
			m_blnInitDone = false;
			OpenFile = new global::LMWebCreatorKernelRes11.ClassOpenFile();
			ResMan = new global::System.Resources.ResourceManager("SellaRex.strings", GetType().Assembly);

			m_obj = objmanage;
			m_objwrp = obj;
			object kernelObj = m_kernel;
			m_objwrp.GetKernel(ref kernelObj);
			m_kernel = (LMHypKernelWrp11.CLMKernel)kernelObj;
			m_kernel.GetAppliactionLanguage(ref lang);
			string[] sp = lang.Split('-');
			lang = sp[0];
			slang = sp[1];

			// This call is required by the designer.
			InitializeComponent();
			if (!m_kernel.isjQueryMobileVersion())
			{
				PanelName.Visible = false;
			}

			m_obj.resetTitles();
		}

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components is object)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		private global::System.Windows.Forms.Panel _PanelName;

		internal virtual global::System.Windows.Forms.Panel PanelName
		{
			get
			{
				return _PanelName;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PanelName = value;
			}
		}

		private global::LMWebCreatorKernelRes11.UCManageNameAndAlt _UcManageNameAndAlt1;

		internal virtual global::LMWebCreatorKernelRes11.UCManageNameAndAlt UcManageNameAndAlt1
		{
			get
			{
				return _UcManageNameAndAlt1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UcManageNameAndAlt1 = value;
			}
		}

		private global::System.Windows.Forms.Panel _Panel1;

		internal virtual global::System.Windows.Forms.Panel Panel1
		{
			get
			{
				return _Panel1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		private global::System.Windows.Forms.Button _btnNewSlide;

		internal virtual global::System.Windows.Forms.Button btnNewSlide
		{
			get
			{
				return _btnNewSlide;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = AddNewSlide;
				global::System.Windows.Forms.Button tmpObj = _btnNewSlide;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_btnNewSlide = value;
				tmpObj = _btnNewSlide;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label1;

		internal virtual global::System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label5;

		internal virtual global::System.Windows.Forms.Label Label5
		{
			get
			{
				return _Label5;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label3;

		internal virtual global::System.Windows.Forms.Label Label3
		{
			get
			{
				return _Label3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		private global::System.Windows.Forms.ComboBox _cbxOrientation;

		internal virtual global::System.Windows.Forms.ComboBox cbxOrientation
		{
			get
			{
				return _cbxOrientation;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = cbxOrientation_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox tmpObj = _cbxOrientation;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_cbxOrientation = value;
				tmpObj = _cbxOrientation;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cbxAutoPlay;

		internal virtual global::System.Windows.Forms.ComboBox cbxAutoPlay
		{
			get
			{
				return _cbxAutoPlay;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = cbxAutoPlay_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox tmpObj = _cbxAutoPlay;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_cbxAutoPlay = value;
				tmpObj = _cbxAutoPlay;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cbxNavigation;

		internal virtual global::System.Windows.Forms.ComboBox cbxNavigation
		{
			get
			{
				return _cbxNavigation;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = cbxNavigation_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox tmpObj = _cbxNavigation;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_cbxNavigation = value;
				tmpObj = _cbxNavigation;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label2;

		internal virtual global::System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		private global::System.Windows.Forms.Button _btnDeleteSlide;

		internal virtual global::System.Windows.Forms.Button btnDeleteSlide
		{
			get
			{
				return _btnDeleteSlide;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_Click_Handler = deleteSelectedSlide;
				global::System.Windows.Forms.Button tmpObj = _btnDeleteSlide;
				if (tmpObj != null)
				{
					tmpObj.Click -= obj_Click_Handler;
				}

				_btnDeleteSlide = value;
				tmpObj = _btnDeleteSlide;
				if (tmpObj != null)
				{
					tmpObj.Click += obj_Click_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label6;

		internal virtual global::System.Windows.Forms.Label Label6
		{
			get
			{
				return _Label6;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}

		private global::System.Windows.Forms.TextBox _txtTitle;

		internal virtual global::System.Windows.Forms.TextBox txtTitle
		{
			get
			{
				return _txtTitle;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.Windows.Forms.KeyEventHandler obj_KeyUp_Handler = txtTitle_KeyUp;
				global::System.EventHandler obj_LostFocus_Handler = txtTitle_LostFocus;
				global::System.Windows.Forms.TextBox tmpObj = _txtTitle;
				if (tmpObj != null)
				{
					tmpObj.KeyUp -= obj_KeyUp_Handler;
					tmpObj.LostFocus -= obj_LostFocus_Handler;
				}

				_txtTitle = value;
				tmpObj = _txtTitle;
				if (tmpObj != null)
				{
					tmpObj.KeyUp += obj_KeyUp_Handler;
					tmpObj.LostFocus += obj_LostFocus_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label8;

		internal virtual global::System.Windows.Forms.Label Label8
		{
			get
			{
				return _Label8;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}

		private global::System.Windows.Forms.Panel _PanelSlideSetting;

		internal virtual global::System.Windows.Forms.Panel PanelSlideSetting
		{
			get
			{
				return _PanelSlideSetting;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PanelSlideSetting = value;
			}
		}

		private global::System.Windows.Forms.Panel _Panel3;

		internal virtual global::System.Windows.Forms.Panel Panel3
		{
			get
			{
				return _Panel3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}

		private global::LMWebCreatorKernelRes11.UCLibColorCombo _UcLibBackgroundColor1;

		public virtual global::LMWebCreatorKernelRes11.UCLibColorCombo UcLibBackgroundColor1
		{
			get
			{
				return _UcLibBackgroundColor1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::LMWebCreatorKernelRes11.UCLibColorCombo.SettingChangedEventHandler obj_SettingChanged_Handler = UcLibBodyGradientColor1_SettingChanged;
				global::LMWebCreatorKernelRes11.UCLibColorCombo tmpObj = _UcLibBackgroundColor1;
				if (tmpObj != null)
				{
					tmpObj.SettingChanged -= obj_SettingChanged_Handler;
				}

				_UcLibBackgroundColor1 = value;
				tmpObj = _UcLibBackgroundColor1;
				if (tmpObj != null)
				{
					tmpObj.SettingChanged += obj_SettingChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.Panel _PanelGradient;

		internal virtual global::System.Windows.Forms.Panel PanelGradient
		{
			get
			{
				return _PanelGradient;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PanelGradient = value;
			}
		}

		private global::System.Windows.Forms.Label _Label7;

		internal virtual global::System.Windows.Forms.Label Label7
		{
			get
			{
				return _Label7;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}

		private global::LMWebCreatorKernelRes11.UCLibColorCombo _UcLibBackgroundColor2;

		public virtual global::LMWebCreatorKernelRes11.UCLibColorCombo UcLibBackgroundColor2
		{
			get
			{
				return _UcLibBackgroundColor2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::LMWebCreatorKernelRes11.UCLibColorCombo.SettingChangedEventHandler obj_SettingChanged_Handler = UcLibBodyGradientColor2_SettingChanged;
				global::LMWebCreatorKernelRes11.UCLibColorCombo tmpObj = _UcLibBackgroundColor2;
				if (tmpObj != null)
				{
					tmpObj.SettingChanged -= obj_SettingChanged_Handler;
				}

				_UcLibBackgroundColor2 = value;
				tmpObj = _UcLibBackgroundColor2;
				if (tmpObj != null)
				{
					tmpObj.SettingChanged += obj_SettingChanged_Handler;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cbBodyGradientStyle;

		internal virtual global::System.Windows.Forms.ComboBox cbBodyGradientStyle
		{
			get
			{
				return _cbBodyGradientStyle;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj_SelectedIndexChanged_Handler = cbBodyGradientStyle_SelectedIndexChanged;
				global::System.Windows.Forms.ComboBox tmpObj = _cbBodyGradientStyle;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged -= obj_SelectedIndexChanged_Handler;
				}

				_cbBodyGradientStyle = value;
				tmpObj = _cbBodyGradientStyle;
				if (tmpObj != null)
				{
					tmpObj.SelectedIndexChanged += obj_SelectedIndexChanged_Handler;
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TabDiaporama));
			PanelName = new global::System.Windows.Forms.Panel();
			UcManageNameAndAlt1 = new global::LMWebCreatorKernelRes11.UCManageNameAndAlt();
			Panel1 = new global::System.Windows.Forms.Panel();
			labelExtensionWarning2 = new global::System.Windows.Forms.Label();
			extensibleNoticeLabel = new global::System.Windows.Forms.Label();
			labelExtensionWarning = new global::System.Windows.Forms.Label();
			cbxExtensible = new global::System.Windows.Forms.CheckBox();
			btnMoveDown = new global::System.Windows.Forms.Button();
			btnMoveUp = new global::System.Windows.Forms.Button();
			lbxSelectSlide = new global::System.Windows.Forms.ListBox();
			Label8 = new global::System.Windows.Forms.Label();
			PanelSlideSetting = new global::System.Windows.Forms.Panel();
			Panel3 = new global::System.Windows.Forms.Panel();
			ButDelete = new global::System.Windows.Forms.Button();
			ImageUtilList = new global::System.Windows.Forms.ImageList(components);
			butFNSelUp = new global::System.Windows.Forms.Button();
			Label4 = new global::System.Windows.Forms.Label();
			txtFilename = new global::LMUtilRes11.LMPathBox();
			UcLibBackgroundColor1 = new global::LMWebCreatorKernelRes11.UCLibColorCombo();
			PanelGradient = new global::System.Windows.Forms.Panel();
			Label7 = new global::System.Windows.Forms.Label();
			UcLibBackgroundColor2 = new global::LMWebCreatorKernelRes11.UCLibColorCombo();
			cbBodyGradientStyle = new global::System.Windows.Forms.ComboBox();
			Label6 = new global::System.Windows.Forms.Label();
			btnDeleteSlide = new global::System.Windows.Forms.Button();
			txtTitle = new global::System.Windows.Forms.TextBox();
			Label9 = new global::System.Windows.Forms.Label();
			Label5 = new global::System.Windows.Forms.Label();
			btnNewSlide = new global::System.Windows.Forms.Button();
			Label3 = new global::System.Windows.Forms.Label();
			cbxTransition = new global::System.Windows.Forms.ComboBox();
			cbxOrientation = new global::System.Windows.Forms.ComboBox();
			cbxAutoPlay = new global::System.Windows.Forms.ComboBox();
			Label1 = new global::System.Windows.Forms.Label();
			cbxNavigation = new global::System.Windows.Forms.ComboBox();
			Label2 = new global::System.Windows.Forms.Label();
			ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
			PanelName.SuspendLayout();
			Panel1.SuspendLayout();
			PanelSlideSetting.SuspendLayout();
			Panel3.SuspendLayout();
			PanelGradient.SuspendLayout();
			SuspendLayout();
			// 
			// PanelName
			// 
			PanelName.Controls.Add(UcManageNameAndAlt1);
			resources.ApplyResources(PanelName, "PanelName");
			PanelName.Name = "PanelName";
			// 
			// UcManageNameAndAlt1
			// 
			resources.ApplyResources(UcManageNameAndAlt1, "UcManageNameAndAlt1");
			UcManageNameAndAlt1.Name = "UcManageNameAndAlt1";
			// 
			// Panel1
			// 
			Panel1.Controls.Add(labelExtensionWarning2);
			Panel1.Controls.Add(extensibleNoticeLabel);
			Panel1.Controls.Add(labelExtensionWarning);
			Panel1.Controls.Add(cbxExtensible);
			Panel1.Controls.Add(btnMoveDown);
			Panel1.Controls.Add(btnMoveUp);
			Panel1.Controls.Add(lbxSelectSlide);
			Panel1.Controls.Add(Label8);
			Panel1.Controls.Add(PanelSlideSetting);
			Panel1.Controls.Add(Label6);
			Panel1.Controls.Add(btnDeleteSlide);
			Panel1.Controls.Add(txtTitle);
			Panel1.Controls.Add(Label9);
			Panel1.Controls.Add(Label5);
			Panel1.Controls.Add(btnNewSlide);
			Panel1.Controls.Add(Label3);
			Panel1.Controls.Add(cbxTransition);
			Panel1.Controls.Add(cbxOrientation);
			Panel1.Controls.Add(cbxAutoPlay);
			Panel1.Controls.Add(Label1);
			Panel1.Controls.Add(cbxNavigation);
			Panel1.Controls.Add(Label2);
			resources.ApplyResources(Panel1, "Panel1");
			Panel1.Name = "Panel1";
			// 
			// labelExtensionWarning2
			// 
			labelExtensionWarning2.ForeColor = global::System.Drawing.Color.Red;
			resources.ApplyResources(labelExtensionWarning2, "labelExtensionWarning2");
			labelExtensionWarning2.Name = "labelExtensionWarning2";
			// 
			// extensibleNoticeLabel
			// 
			extensibleNoticeLabel.ForeColor = global::System.Drawing.Color.Red;
			resources.ApplyResources(extensibleNoticeLabel, "extensibleNoticeLabel");
			extensibleNoticeLabel.Name = "extensibleNoticeLabel";
			// 
			// labelExtensionWarning
			// 
			labelExtensionWarning.ForeColor = global::System.Drawing.Color.Red;
			resources.ApplyResources(labelExtensionWarning, "labelExtensionWarning");
			labelExtensionWarning.Name = "labelExtensionWarning";
			// 
			// cbxExtensible
			// 
			resources.ApplyResources(cbxExtensible, "cbxExtensible");
			cbxExtensible.Name = "cbxExtensible";
			ToolTip1.SetToolTip(cbxExtensible, resources.GetString("cbxExtensible.ToolTip"));
			cbxExtensible.UseVisualStyleBackColor = true;
			// 
			// btnMoveDown
			// 
			resources.ApplyResources(btnMoveDown, "btnMoveDown");
			btnMoveDown.Name = "btnMoveDown";
			btnMoveDown.UseVisualStyleBackColor = true;
			// 
			// btnMoveUp
			// 
			resources.ApplyResources(btnMoveUp, "btnMoveUp");
			btnMoveUp.Name = "btnMoveUp";
			btnMoveUp.UseVisualStyleBackColor = true;
			// 
			// lbxSelectSlide
			// 
			lbxSelectSlide.FormattingEnabled = true;
			resources.ApplyResources(lbxSelectSlide, "lbxSelectSlide");
			lbxSelectSlide.Name = "lbxSelectSlide";
			// 
			// Label8
			// 
			resources.ApplyResources(Label8, "Label8");
			Label8.Name = "Label8";
			// 
			// PanelSlideSetting
			// 
			PanelSlideSetting.Controls.Add(Panel3);
			resources.ApplyResources(PanelSlideSetting, "PanelSlideSetting");
			PanelSlideSetting.Name = "PanelSlideSetting";
			// 
			// Panel3
			// 
			Panel3.Controls.Add(ButDelete);
			Panel3.Controls.Add(butFNSelUp);
			Panel3.Controls.Add(Label4);
			Panel3.Controls.Add(txtFilename);
			Panel3.Controls.Add(UcLibBackgroundColor1);
			Panel3.Controls.Add(PanelGradient);
			resources.ApplyResources(Panel3, "Panel3");
			Panel3.Name = "Panel3";
			// 
			// ButDelete
			// 
			resources.ApplyResources(ButDelete, "ButDelete");
			ButDelete.ImageList = ImageUtilList;
			ButDelete.Name = "ButDelete";
			// 
			// ImageUtilList
			// 
			ImageUtilList.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageUtilList.ImageStream");
			ImageUtilList.TransparentColor = global::System.Drawing.Color.Fuchsia;
			ImageUtilList.Images.SetKeyName(0, "");
			ImageUtilList.Images.SetKeyName(1, "delete.gif");
			// 
			// butFNSelUp
			// 
			resources.ApplyResources(butFNSelUp, "butFNSelUp");
			butFNSelUp.ImageList = ImageUtilList;
			butFNSelUp.Name = "butFNSelUp";
			// 
			// Label4
			// 
			resources.ApplyResources(Label4, "Label4");
			Label4.Name = "Label4";
			// 
			// txtFilename
			// 
			resources.ApplyResources(txtFilename, "txtFilename");
			txtFilename.Name = "txtFilename";
			// 
			// UcLibBackgroundColor1
			// 
			UcLibBackgroundColor1.CheckBoxTrans = false;
			UcLibBackgroundColor1.ComboOffsetX = 64;
			UcLibBackgroundColor1.Couleur = "GlobalColor1";
			resources.ApplyResources(UcLibBackgroundColor1, "UcLibBackgroundColor1");
			UcLibBackgroundColor1.HideTrans = false;
			UcLibBackgroundColor1.LabelOffsetX = 0;
			UcLibBackgroundColor1.Name = "UcLibBackgroundColor1";
			UcLibBackgroundColor1.NoPalette = false;
			// 
			// PanelGradient
			// 
			PanelGradient.Controls.Add(Label7);
			PanelGradient.Controls.Add(UcLibBackgroundColor2);
			PanelGradient.Controls.Add(cbBodyGradientStyle);
			resources.ApplyResources(PanelGradient, "PanelGradient");
			PanelGradient.Name = "PanelGradient";
			// 
			// Label7
			// 
			resources.ApplyResources(Label7, "Label7");
			Label7.Name = "Label7";
			// 
			// UcLibBackgroundColor2
			// 
			UcLibBackgroundColor2.CheckBoxTrans = false;
			UcLibBackgroundColor2.ComboOffsetX = 64;
			UcLibBackgroundColor2.Couleur = "GlobalColor1";
			resources.ApplyResources(UcLibBackgroundColor2, "UcLibBackgroundColor2");
			UcLibBackgroundColor2.HideTrans = false;
			UcLibBackgroundColor2.LabelOffsetX = 0;
			UcLibBackgroundColor2.Name = "UcLibBackgroundColor2";
			UcLibBackgroundColor2.NoPalette = false;
			// 
			// cbBodyGradientStyle
			// 
			cbBodyGradientStyle.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbBodyGradientStyle.FormattingEnabled = true;
			resources.ApplyResources(cbBodyGradientStyle, "cbBodyGradientStyle");
			cbBodyGradientStyle.Name = "cbBodyGradientStyle";
			// 
			// Label6
			// 
			resources.ApplyResources(Label6, "Label6");
			Label6.Name = "Label6";
			// 
			// btnDeleteSlide
			// 
			resources.ApplyResources(btnDeleteSlide, "btnDeleteSlide");
			btnDeleteSlide.Name = "btnDeleteSlide";
			btnDeleteSlide.UseVisualStyleBackColor = true;
			// 
			// txtTitle
			// 
			resources.ApplyResources(txtTitle, "txtTitle");
			txtTitle.Name = "txtTitle";
			// 
			// Label9
			// 
			resources.ApplyResources(Label9, "Label9");
			Label9.Name = "Label9";
			// 
			// Label5
			// 
			resources.ApplyResources(Label5, "Label5");
			Label5.Name = "Label5";
			// 
			// btnNewSlide
			// 
			resources.ApplyResources(btnNewSlide, "btnNewSlide");
			btnNewSlide.Name = "btnNewSlide";
			btnNewSlide.UseVisualStyleBackColor = true;
			// 
			// Label3
			// 
			resources.ApplyResources(Label3, "Label3");
			Label3.Name = "Label3";
			// 
			// cbxTransition
			// 
			cbxTransition.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxTransition.FormattingEnabled = true;
			resources.ApplyResources(cbxTransition, "cbxTransition");
			cbxTransition.Name = "cbxTransition";
			// 
			// cbxOrientation
			// 
			cbxOrientation.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxOrientation.FormattingEnabled = true;
			resources.ApplyResources(cbxOrientation, "cbxOrientation");
			cbxOrientation.Name = "cbxOrientation";
			// 
			// cbxAutoPlay
			// 
			cbxAutoPlay.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxAutoPlay.FormattingEnabled = true;
			resources.ApplyResources(cbxAutoPlay, "cbxAutoPlay");
			cbxAutoPlay.Name = "cbxAutoPlay";
			// 
			// Label1
			// 
			resources.ApplyResources(Label1, "Label1");
			Label1.Name = "Label1";
			// 
			// cbxNavigation
			// 
			cbxNavigation.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbxNavigation.FormattingEnabled = true;
			resources.ApplyResources(cbxNavigation, "cbxNavigation");
			cbxNavigation.Name = "cbxNavigation";
			// 
			// Label2
			// 
			resources.ApplyResources(Label2, "Label2");
			Label2.Name = "Label2";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(Panel1);
			Controls.Add(PanelName);
			Name = "TabDiaporama";
			PanelName.ResumeLayout(false);
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			PanelSlideSetting.ResumeLayout(false);
			Panel3.ResumeLayout(false);
			PanelGradient.ResumeLayout(false);
			PanelGradient.PerformLayout();
			ResumeLayout(false);
		}

		public void Init()
		{
			if (m_blnInitDone == true)
				return;
			UcManageNameAndAlt1.Init(m_kernel, m_objwrp, m_obj.GetPresetName());
			UcLibBackgroundColor1.Init(m_kernel);
			UcLibBackgroundColor2.Init(m_kernel);
			OpenFile.m_kernel = m_kernel;
			FillTab();
			m_blnInitDone = true;
		}

		public void Reset(OBJDiaporama objmanage, LMHypKernelWrp11.CLMObject obj)
		{
			m_blnInitDone = false;
			m_obj = objmanage;
			m_objwrp = obj;
			m_obj.resetTitles();
			Init();
		}

		private void FillTab()
		{
			refreshLbxSelectSlide();
			cbxNavigation.Items.Clear();
			cbxNavigation.Items.Add(ResMan.GetObject("RES_NAVIGATION_TYPE_NONE"));
			cbxNavigation.Items.Add(ResMan.GetObject("RES_NAVIGATION_TYPE_ARROWS"));
			cbxNavigation.Items.Add(ResMan.GetObject("RES_NAVIGATION_TYPE_BULLETS"));
			cbxNavigation.Items.Add(ResMan.GetObject("RES_NAVIGATION_TYPE_TABS"));
			cbxNavigation.SelectedIndex = (int)m_obj.m_content["navigationType"];
			cbxAutoPlay.Items.Clear();
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_NONE"));
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_VERY_SLOW"));
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_SLOW"));
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_NORMAL"));
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_FAST"));
			cbxAutoPlay.Items.Add(ResMan.GetObject("RES_AUTOPLAY_VERY_FAST"));
			cbxAutoPlay.SelectedIndex = (int)m_obj.m_content["autoplay"];
			cbxOrientation.Items.Clear();
			cbxOrientation.Items.Add(ResMan.GetObject("RES_ORIENTATION_HORIZONTAL"));
			cbxOrientation.Items.Add(ResMan.GetObject("RES_ORIENTATION_VERTICAL"));
			cbxOrientation.SelectedIndex = (int)m_obj.m_content["orientation"];
			cbxTransition.Items.Clear();
			cbxTransition.Items.Add(ResMan.GetObject("RES_TRANSITION_MOVE"));
			cbxTransition.Items.Add(ResMan.GetObject("RES_TRANSITION_FADE"));
			cbxTransition.SelectedIndex = (int)m_obj.m_content["transition"];
			cbBodyGradientStyle.Items.Clear();
			cbBodyGradientStyle.Items.Add(ResMan.GetObject("RES_NAVIGATION_TYPE_NONE"));
			cbBodyGradientStyle.Items.Add(ResMan.GetObject("RES_ORIENTATION_HORIZONTAL"));
			cbBodyGradientStyle.Items.Add(ResMan.GetObject("RES_ORIENTATION_VERTICAL"));
			cbBodyGradientStyle.Items.Add(ResMan.GetObject("RES_GRADIANT_DIAGONAL_TL_BR"));
			cbBodyGradientStyle.Items.Add(ResMan.GetObject("RES_GRADIANT_DIAGONAL_BL_TR"));
			cbBodyGradientStyle.SelectedIndex = 0;
			cbxExtensible.Visible = !m_kernel.isjQueryMobileVersion();

			var slide = GetCurrentSlide();
			if (slide is object)
				cbBodyGradientStyle.SelectedIndex = slide.m_GradientStyle;
			FillSlideTab();
		}

		public void AddNewSlide(object sender, global::System.EventArgs e)
		{
			LMHypKernelWrp11.CLMObject widget = default;
			string widgetName;
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			widgetName = m_kernel.AddObjectNoDlgDim0("LMCanvas");
			object widgetObj = widget;
			m_kernel.GetObjectFromName(widgetName, ref widgetObj);
			widget = (LMHypKernelWrp11.CLMObject)widgetObj;
			if (widget is null)
				return;

			widget.floating = 0;
			if (!m_kernel.isjQueryMobileVersion())
			{
				widget.IsFullWidth = cbxExtensible.Checked ? -1 : 0;
			}

			m_objwrp.AddChild(widgetName);
			widget.SetXYWH(0, 0, m_objwrp.w, m_objwrp.h, true);
			m_obj.resetTitles();
			refreshLbxSelectSlide();
			m_kernel.RaiseEventObjectMoved(-1);
			widget.Lock = true;
			m_kernel.SelectObjectByName(m_objwrp.objectname);
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void lbxSelectSlide_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			string[] slidenames = default;
			if (lbxSelectSlide.SelectedIndex != -1 & lbxSelectSlide.Items.Count > 0)
			{
				object childs = slidenames;
				m_objwrp.GetChildsName(ref childs);
				slidenames = (string[])childs;
				string slidename = slidenames[lbxSelectSlide.SelectedIndex];
				m_obj.selectSlide(slidename);
				string mytitle = (string)m_obj.m_content["titles"][slidename];
				txtTitle.Text = mytitle;

				var slide = GetCurrentSlide();
				if (slide is null)
					return;

				txtFilename.Text = slide.m_BodyBGFilename;
				FillSlideTab();

				m_kernel.RaiseEventObjectMoved(-1);
			}
			else
			{
				txtTitle.Text = "";
			}
		}

		private void cbxNavigation_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_obj.m_content["navigationType"] = cbxNavigation.SelectedIndex;
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void cbxAutoPlay_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_obj.m_content["autoplay"] = cbxAutoPlay.SelectedIndex;
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void cbxOrientation_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_obj.m_content["orientation"] = cbxOrientation.SelectedIndex;
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void refreshLbxSelectSlide()
		{
			lbxSelectSlide.Items.Clear();
			int idx = 0;
			object childs = null;
			m_objwrp.GetChildsName(ref childs);
			var childnames = (string[])childs;
			if (childnames.Length == 0)
				return;
			string childname, slidetitle;
			LMHypKernelWrp11.CLMObject slidewrp = default;
			for (int i = 0; i < childnames.Length; i++)
			{
				childname = childnames[i];
				slidetitle = (string)m_obj.m_content["titles"][childname];
				lbxSelectSlide.Items.Add(childname + "  -  " + slidetitle);
				object slideObj = slidewrp;
				m_kernel.GetObjectFromName(childname, ref slideObj);
				slidewrp = (LMHypKernelWrp11.CLMObject)slideObj;
				if (slidewrp.IsEditVisible)
					idx = i;
			}

			lbxSelectSlide.SelectedIndex = idx;
			btnDeleteSlide.Enabled = lbxSelectSlide.Items.Count > 1;
			btnMoveUp.Enabled = lbxSelectSlide.Items.Count > 1;
			btnMoveDown.Enabled = lbxSelectSlide.Items.Count > 1;
		}

		public int getSelectedSlideIndex()
		{
			object childs = null;
			m_objwrp.GetChildsName(ref childs);
			var childnames = (string[])childs;
			string childname;
			LMHypKernelWrp11.CLMObject slidewrp = default;
			for (int i = 0; i < childnames.Length; i++)
			{
				childname = childnames[i];
				object slideObj = slidewrp;
				m_kernel.GetObjectFromName(childname, ref slideObj);
				slidewrp = (LMHypKernelWrp11.CLMObject)slideObj;
				if (slidewrp.IsEditVisible)
					return i;
			}

			return -1;
		}

		private string getSelectedSlideName()
		{
			string slidename = "";
			int idx = lbxSelectSlide.SelectedIndex;
			object childs = null;
			m_objwrp.GetChildsName(ref childs);
			var childnames = (string[])childs;
			if (idx >= 0 && idx < childnames.Length)
				slidename = childnames[idx];
			return slidename;
		}

		private void txtTitle_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			if (e.KeyCode == global::System.Windows.Forms.Keys.Return)
				txtTitle_LostFocus(null, null);
			if (e.KeyCode == global::System.Windows.Forms.Keys.Escape)
			{
				string slidename = getSelectedSlideName();
				string mytitle = (string)m_obj.m_content["titles"][slidename];
				txtTitle.Text = mytitle;
				txtTitle.SelectionStart = txtTitle.Text.Length;
			}
		}

		private void txtTitle_LostFocus(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			try
			{
				m_kernel.UndoPropertyMarkBegin(false);
				object undoObj = m_objwrp;
				m_kernel.PushUndoModifyObject(ref undoObj, false);
				m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
				string slideName = getSelectedSlideName();
				string mytitle = txtTitle.Text;
				int indexSlide = lbxSelectSlide.SelectedIndex;
				m_obj.m_content["titles"][slideName] = mytitle;
				lbxSelectSlide.Items[indexSlide] = slideName + " - " + mytitle;
				LMCanvas.OBJCanvas slide = (LMCanvas.OBJCanvas)m_kernelmanage.GetManageObjectFromName(m_kernel, slideName);

				slide.m_Title = mytitle;

				m_kernel.RaiseEventObjectMoved(-1);
				m_kernel.UndoPropertyMarkEnd(false);
			}
			catch (global::System.Exception)
			{
				m_kernel.UndoPropertyMarkEnd(false);
			}
		}

		private void deleteSelectedSlide(object sender, global::System.EventArgs e)
		{
			LMHypKernelWrp11.CLMObject slidewrp = default;
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_kernel.UnSelectAll();
			undoObj = slidewrp;
			m_kernel.GetObjectFromName(getSelectedSlideName(), ref undoObj);
			slidewrp = (LMHypKernelWrp11.CLMObject)undoObj;
			undoObj = slidewrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			slidewrp = (LMHypKernelWrp11.CLMObject)undoObj;
			slidewrp.Lock = false;
			m_kernel.SelectObjectByName(getSelectedSlideName());
			m_kernel.DeleteSelectObjets();
			m_obj.resetTitles();
			refreshLbxSelectSlide();
			m_kernel.SelectObjectByName(m_obj.ObjectName);
			m_kernel.RaiseEventObjectMoved(-1);
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private LMCanvas.OBJCanvas GetCurrentSlide()
		{
			string slideName = getSelectedSlideName();
			if (slideName == "")
				return null;
			return (LMCanvas.OBJCanvas)m_kernelmanage.GetManageObjectFromName(m_kernel, slideName);
		}

		private void setGradientVisibility()
		{
			var slide = GetCurrentSlide();
			if (slide is null)
				return;
			if (slide.m_GradientStyle == 0)
			{
				UcLibBackgroundColor2.Visible = false;
			}
			else
			{
				UcLibBackgroundColor2.Visible = true;
			}
		}

		private void FillSlideTab()
		{
			var slide = GetCurrentSlide();
			if (slide is null)
				return;
			UcLibBackgroundColor1.Couleur = slide.m_BackgroundColor1;
			PanelGradient.Visible = true;
			UcLibBackgroundColor2.Couleur = slide.m_BackgroundColor2;
			if (cbBodyGradientStyle.Items.Count > 0)
				cbBodyGradientStyle.SelectedIndex = slide.m_GradientStyle;
			setGradientVisibility();
			string title = (string)m_obj.m_content["titles"][slide.ObjectName];
			txtTitle.Text = title;
			if (m_kernel.isjQueryMobileVersion())
			{
				cbxExtensible.Checked = false;
				cbxExtensible.Enabled = false;
				cbxExtensible.Visible = false;
				extensibleNoticeLabel.Visible = false;
				Label4.Visible = false;
				butFNSelUp.Visible = false;
				ButDelete.Visible = false;
				txtFilename.Visible = false;
			}
			else
			{
				cbxExtensible.Checked = m_obj.m_extensibleChecked;
				cbxExtensible.Enabled = m_obj.IsParentThePage();
				extensibleNoticeLabel.Visible = !cbxExtensible.Enabled;
			}

			txtFilename.Text = slide.m_BodyBGFilename;
		}

		private void UcLibBodyGradientColor1_SettingChanged()
		{
			if (m_blnInitDone == false)
				return;
			var slide = GetCurrentSlide();
			if (slide is null)
				return;
			object undoObj = slide.m_objectwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			slide.m_BackgroundColor1 = UcLibBackgroundColor1.Couleur;
			m_kernel.ReflectPropertyChange(slide.ObjectName);

			m_kernel.RaiseEventObjectMoved(-1);
		}

		private void UcLibBodyGradientColor2_SettingChanged()
		{
			if (m_blnInitDone == false)
				return;
			var slide = GetCurrentSlide();
			if (slide is null)
				return;
			object undoObj = slide.m_objectwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			slide.m_BackgroundColor2 = UcLibBackgroundColor2.Couleur;
			m_kernel.ReflectPropertyChange(slide.ObjectName);

			m_kernel.RaiseEventObjectMoved(-1);
		}

		private void cbBodyGradientStyle_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			var slide = GetCurrentSlide();
			if (slide is null)
				return;
			object undoObj = slide.m_objectwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			slide.m_GradientStyle = cbBodyGradientStyle.SelectedIndex;
			m_kernel.ReflectPropertyChange(slide.ObjectName);

			m_kernel.RaiseEventObjectMoved(-1);
			setGradientVisibility();
		}

		private void btnMoveUp_Click(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			if (lbxSelectSlide.SelectedIndex == 0)
			{
				m_kernel.UndoPropertyMarkEnd(false);
				return;
			}
			string slideName = getSelectedSlideName();
			m_kernel.ZorderUP(slideName);
			refreshLbxSelectSlide();
			m_kernel.RaiseEventObjectMoved(-1);
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void btnMoveDown_Click(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			if (lbxSelectSlide.SelectedIndex == lbxSelectSlide.Items.Count - 1)
			{
				m_kernel.UndoPropertyMarkEnd(false);
				return;
			}
			string slideName = getSelectedSlideName();
			m_kernel.ZorderDOWN(slideName);
			refreshLbxSelectSlide();
			m_kernel.RaiseEventObjectMoved(-1);
			m_kernel.UndoPropertyMarkEnd(false);
		}

		private void cbxExtensible_CheckedChanged(object sender, global::System.EventArgs e)
		{
			object slidenames = default;
			LMHypKernelWrp11.CLMObject slidewrp = default;
			if (m_blnInitDone == false)
				return;
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_obj.m_extensibleChecked = cbxExtensible.Checked;
			object kernelObj = m_kernel;
			m_obj.SetIsFullWidth(ref kernelObj, cbxExtensible.Checked);
			m_kernel = (LMHypKernelWrp11.CLMKernel)kernelObj;
			m_objwrp.GetChildsName(ref slidenames);
			foreach (string slideName in (global::System.Collections.IEnumerable)slidenames)
			{
				object slideObj = slidewrp;
				m_kernel.GetObjectFromName(slideName, ref slideObj);
				slidewrp = (LMHypKernelWrp11.CLMObject)slideObj;
				slidewrp.IsFullWidth = cbxExtensible.Checked ? -1 : 0;
			}

			m_kernel.ReflectPropertyChange(m_objwrp.objectname);
		}

		private void cbxExtensible_EnabledChanged()
		{
			if (m_blnInitDone == false)
				return;
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			if (m_kernel.isjQueryMobileVersion())
			{
				extensibleNoticeLabel.Visible = false;
				cbxExtensible.Enabled = false;
				cbxExtensible.Visible = false;
				cbxExtensible.Checked = false;
			}
			else
			{
				extensibleNoticeLabel.Visible = !m_obj.m_extensibleEnabled;
				cbxExtensible.Enabled = m_obj.m_extensibleEnabled;
				cbxExtensible.Checked = m_obj.m_extensibleChecked;
			}

			m_kernel.ReflectPropertyChange(m_objwrp.objectname);
		}

		private void butFNSelUp_Click(object sender, global::System.EventArgs e)
		{
			var bodyBG = GetCurrentSlide();
			if (bodyBG is null)
				return;

			string filename;
			string currentFile = txtFilename.Text;
			filename = OpenFile.GetImageFile(this, ref currentFile, true);
			txtFilename.Text = currentFile;
			if (filename == "")
				return;
			if (filename == txtFilename.Text)
				return;
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			txtFilename.Text = filename;
			string oldFile = bodyBG.m_BodyBGFilename;
			bodyBG.m_BodyBGFilename = txtFilename.Text;
			if (bodyBG.GetImageFilenameForHTML() is null)
			{
				bodyBG.m_BodyBGFilename = oldFile;
				txtFilename.Text = oldFile;
				global::Microsoft.VisualBasic.Interaction.MsgBox(labelExtensionWarning.Text + " " + string.Join(", ", bodyBG.validExtensions) + ". " + labelExtensionWarning2.Text);
			}

			UpdatePreview();
		}

		private void ButDelete_Click(object sender, global::System.EventArgs e)
		{
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			var bodyBG = GetCurrentSlide();
			if (bodyBG is null)
				return;
			txtFilename.Text = "";
			bodyBG.m_BodyBGFilename = "";
			UpdatePreview();
		}

		private void UpdatePreview()
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.ReflectPropertyChange(m_objwrp.objectname);
		}

		private void cbxTransition_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (m_blnInitDone == false)
				return;
			m_kernel.UndoPropertyMarkBegin(false);
			object undoObj = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObj, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObj;
			m_obj.m_content["transition"] = cbxTransition.SelectedIndex;
			m_kernel.UndoPropertyMarkEnd(false);
		}
	}
}
