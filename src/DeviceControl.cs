/*
 * A device-address editor control for a driver. It fills a device-type combo box for the chosen
 * group and controller model, and converts between the combo, address and CPU-number fields and
 * the single address string held in m_api. It also opens a details dialog that depends on a
 * per-model sdf file. ControlInitialize must run first: it fills m_Tbl, which maps numeric device
 * codes to the strings shown in the combo, and DoDataExchange refuses to work while that map is
 * empty. A numeric model ID is split into family and model by GetControllerType and
 * GetControllerModel, and that pair is looked up in g_ControllerInfo to pick the sdf file and to
 * enable the details button per device. textBox1 and nCpuNo mirror each other to hold the CPU
 * number.
 */
using System;
using BradeVel.BaseClasses.EditDriver;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;

namespace BradeVel.Drivers.LANNOVEX_LSIO
{
	/// <summary>
	/// Derives from the base DeviceControl, whose m_Tbl, m_api, ControlGet, SetSeparator, Group and
	/// UpdateData are used here. The combo box, the address box and the keypad buttons are not
	/// created in this class's InitializeComponent; the constructor looks them up by name.
	/// </summary>
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DeviceControl
	{
        /// <summary>
        /// The ordinal of each member is its model index inside the DIC family, so UT320 is 0 and
        /// US1000 is 10. DICMAX (11) is both the count and the highest DIC model ID, because DIC
        /// IDs start at 1.
        /// </summary>
        public enum ControllerModel_DIC
        {  
            UT320,
            UT350,
            UT420,
            UT450,
            UT321,
            UT351,
            UT520,
            UT550,
            UT551,
            UT750,
            US1000,
            DICMAX, //number of models
           
        }

        /// <summary>
        /// Ordinals are model indexes within TC; TCMAX (5) bounds the TC model IDs in
        /// GetControllerType and GetControllerModel.
        /// </summary>
        public enum ControllerModel_TC
        {
            UT130,
            UT150,
            UT152,
            UT155,
            UP150,
            TCMAX, //number of models
        }


        /// <summary>
        /// UT2000MAX (2) is the count of models used as the range bound for this family.
        /// </summary>
        public enum ControllerModel_UT2000
        { 
            UT2400,
            UT2800,
            UT2000MAX, //number of models
           
        }

        public enum ControllerModel_UT3000
        { 
            UT3040,
            UT3080,
            UT3160,
            UT3000MAX, //number of models
           
        }

        
        public enum ControllerModel_DIA
        { 
            UM330,
			UM331,
			UM350,
			UM351,
			DIAMAX, //number of models
           
        }

        
        public enum ControllerModel_LC
        { 
            UT150L,
            UT350L,
            LCMAX, //number of Models
           
        }

        
        
        public enum ControllerModel_PC
        { 
            UP350,
            UP351,
			UP550,
			UP750,
			PCMAX, //number of Models
           
        }

        
       
        /// <summary>
        /// VJMAX (9) is the count, so VJ IDs run from the VJ offset up to eight above it.
        /// </summary>
        public enum ControllerModel_VJ
        { 
            VJA7,
            VJCE,
            VJH7,
            VJP8,
            VJQ7,
            VJQ8,
            VJS7,
            VJU7,
            VJX7,
            VJMAX, //number of models
           
        }

        
       
        public enum ControllerModel_PMP
        { 
            PR300,
            PR201,
            UZ005,
            PMPMAX, //number of models
           
        }




       /// <summary>
       /// First model ID of each family; a model's ID is the family offset plus its enum ordinal,
       /// so UT3040 is 41 + 0 = 41 and UT3160 is 41 + 2 = 43. Every later offset is built from the
       /// TC one, giving 31, 41, 51, 61, 71, 81 and 101.
       /// </summary>
       private const int LANNOVEX_DIC_OFFSET  = 1;
       private const int LANNOVEX_TC_OFFSET   = 21;
       private const int LANNOVEX_UT2000_OFFSET  = LANNOVEX_TC_OFFSET + 10;
       private const int LANNOVEX_UT3000_OFFSET  = LANNOVEX_TC_OFFSET + 20;
       private const int LANNOVEX_DIA_OFFSET = LANNOVEX_TC_OFFSET + 30;
       private const int LANNOVEX_LC_OFFSET = LANNOVEX_TC_OFFSET + 40;
       private const int LANNOVEX_PC_OFFSET = LANNOVEX_TC_OFFSET + 50;
       private const int LANNOVEX_VJ_OFFSET = LANNOVEX_TC_OFFSET + 60;
       /// <summary>
       /// The PMP offset is 101, so the IDs 90 to 100 belong to no family and map to UNKNOWN.
       /// </summary>
       private const int LANNOVEX_PMP_OFFSET = LANNOVEX_TC_OFFSET + 80;


       /// <summary>
       /// These family codes are stored in ControllerInfo.m_iControllerType. DIC is 0 through PMP
       /// at 8, and UNKNOWN (9) is returned for IDs outside every range; no table row carries that
       /// value.
       /// </summary>
       public enum ControllerType
          {  DIC = 0,
             TC,
             UT2000,
             UT3000,
             DIA,
             LC,
             PC,
             VJ,
             PMP,
             UNKNOWN	      //number of types
          }



       /// <summary>
       /// One row per model. It holds the family and model ordinals that identify the row and the
       /// sdf file the details dialog needs. For each of the devices D, I, B and W it also records
       /// whether the details button is enabled in word mode and in bit mode.
       /// </summary>
       struct ControllerInfo
       {
          public int    m_iControllerType;
          public int    m_iControllerModel;
          public string m_sFileName;
          public bool   m_bRef_D_Word;
          public bool   m_bRef_D_Bit;
          public bool   m_bRef_I_Word;
          public bool   m_bRef_I_Bit;
          public bool   m_bRef_B_Word;
          public bool   m_bRef_B_Bit;
          public bool   m_bRef_W_Word;
          public bool   m_bRef_W_Bit;

          public ControllerInfo( int iCtlType, int iCtlModel, string sFileName,
             bool bRef_D_Word, bool bRef_D_Bit, bool bRef_I_Word, bool bRef_I_Bit,
             bool bRef_B_Word, bool bRef_B_Bit, bool bRef_W_Word, bool bRef_W_Bit )
          {
             m_iControllerType = iCtlType;
             m_iControllerModel = iCtlModel;
             m_sFileName = sFileName;
             m_bRef_D_Word = bRef_D_Word;
             m_bRef_D_Bit  = bRef_D_Bit;
             m_bRef_I_Word = bRef_I_Word;
             m_bRef_I_Bit  = bRef_I_Bit;
             m_bRef_B_Word = bRef_B_Word;
             m_bRef_B_Bit  = bRef_B_Bit;
             m_bRef_W_Word = bRef_W_Word;
             m_bRef_W_Bit  = bRef_W_Bit;
          }
       }

        static ControllerInfo[] g_ControllerInfo =
        {
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT320 , "UT320.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT350 , "UT320.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT420 , "UT420.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT450 , "UT420.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT321 , "UT320.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT351 , "UT320.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT520 , "UT520.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT550 , "UT520.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT551 , "UT520.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.UT750 , "UT520.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIC, (int)ControllerModel_DIC.US1000, "US1000.sdf" , true , true , true , true , false ,false , false , false ),
            
            new ControllerInfo( (int)ControllerType.TC, (int)ControllerModel_TC.UT130 , "UT130.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.TC, (int)ControllerModel_TC.UT150 , "UT130.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.TC, (int)ControllerModel_TC.UT152 , "UT130.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.TC, (int)ControllerModel_TC.UT155 , "UT130.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.TC, (int)ControllerModel_TC.UP150 , "UP150.sdf" , true , true , true , true , false ,false , false , false ),
            
            new ControllerInfo( (int)ControllerType.UT2000, (int)ControllerModel_UT2000.UT2400 , "UT2400.sdf" , true , true , false , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.UT2000, (int)ControllerModel_UT2000.UT2800 , "UT2800.sdf" , true , true , false , true , false ,false , false , false ),
            
            new ControllerInfo( (int)ControllerType.UT3000, (int)ControllerModel_UT3000.UT3040 , "UT3040.sdf" , true , true , false , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.UT3000, (int)ControllerModel_UT3000.UT3080 , "UT3080.sdf" , true , true , false , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.UT3000, (int)ControllerModel_UT3000.UT3160 , "UT3160.sdf" , true , true , false , true , false ,false , true , true ),
           
            new ControllerInfo( (int)ControllerType.DIA, (int)ControllerModel_DIA.UM330 , "UM330.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIA, (int)ControllerModel_DIA.UM331 , "UM330.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIA, (int)ControllerModel_DIA.UM350 , "UM330.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.DIA, (int)ControllerModel_DIA.UM351 , "UM330.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.LC, (int)ControllerModel_LC.UT150L , "UT150L.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.LC, (int)ControllerModel_LC.UT350L , "UT350L.sdf" , true , true , true , true , false , false , false , false ),

            new ControllerInfo( (int)ControllerType.PC, (int)ControllerModel_PC.UP350 , "UP350.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.PC, (int)ControllerModel_PC.UP351 , "UP350.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.PC, (int)ControllerModel_PC.UP550 , "UP550.sdf" , true , true , true , true , true ,true , false , false ),
            new ControllerInfo( (int)ControllerType.PC, (int)ControllerModel_PC.UP750 , "UP550.sdf" , true , true , true , true , true ,true , false , false ),

            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJA7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJCE , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJH7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJP8 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJQ7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJQ8 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJS7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJU7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),
            new ControllerInfo( (int)ControllerType.VJ, (int)ControllerModel_VJ.VJX7 , "VJ.sdf" , true , true , true , true , false ,false , false , false ),

            new ControllerInfo( (int)ControllerType.PMP, (int)ControllerModel_PMP.PR300 , "PR300.sdf" , true , true , true , true , false ,false, false , false ),
            new ControllerInfo( (int)ControllerType.PMP, (int)ControllerModel_PMP.PR201 , "PR201.sdf" , true , false , false , true , false , false , false , false ),
            new ControllerInfo( (int)ControllerType.PMP, (int)ControllerModel_PMP.UZ005 , "PR201.sdf" , true , false , false , true , false , false , false , false ),
          
        };
        
      
       
       
       
        
		/// <summary>
		/// Full path of the sdf file, filled in bnDetails_Click just before the details dialog is
		/// created.
		/// </summary>
		public string path;
      
       
        /// <summary>
        /// True after ControlInitialize ran for the bit group with a nonzero model. It picks the
        /// bit or word flags when the combo changes and the parse mode in bnDetails_Click. It is
        /// set only in the nonzero-model branch and otherwise keeps its previous value.
        /// </summary>
        public bool BitFlag;
        /// <summary>
        /// Combo text, trimmed and upper-cased, captured on each details click.
        /// </summary>
        public string strDeviceType;
		/// <summary>
		/// sdf file name found for the current model, or empty when no row matches.
		/// </summary>
		private string FileName;
		/// <summary>
		/// Resource strings for the sdf folder name and the missing-file warning.
		/// </summary>
		private ResourceManager m_resxString;
       /// <summary>
       /// Found by name in the constructor; a change of selection here updates the enabled state of
       /// the details button.
       /// </summary>
       private System.Windows.Forms.ComboBox ComboDeviceType;
       /// <summary>
       /// Holds only the address part of the device string, without the device code or the CPU
       /// prefix.
       /// </summary>
       public System.Windows.Forms.TextBox EditAddress;
       /// <summary>
       /// CPU-number spinner, limited to 1..4 by the designer and to 1..2 for UT2800; kept in step
       /// with textBox1.
       /// </summary>
       private System.Windows.Forms.NumericUpDown nCpuNo;
       /// <summary>
       /// Whether the CPU number is prefixed to the saved address and the spinner is enabled. It is
       /// true from the constructor and false for any nonzero model except UT2800.
       /// </summary>
       private bool bUseCPUNo = false;
       public bool CPUEnable
       {
          get
          {
             return bUseCPUNo;
          }
       }
       /// <summary>
       /// Read straight from the spinner, so a number typed outside the spinner's range, which only
       /// reaches nNowCpuNo, is not reflected here.
       /// </summary>
       public decimal CPUNo
       {
          get
          {
             return nCpuNo.Value;
          }
       }
       /// <summary>
       /// The number of rows in g_ControllerInfo: 11 DIC, 5 TC, 2 UT2000, 3 UT3000, 4 DIA, 2 LC,
       /// 4 PC, 9 VJ and 3 PMP.
       /// </summary>
       int iControllerCount = g_ControllerInfo.Length;

       /// <summary>
       /// Last number typed into textBox1, even one outside the spinner's range; DoDataExchange
       /// rejects the exchange while it lies outside. Starts at 1 to match the spinner's initial
       /// value.
       /// </summary>
       int nNowCpuNo = 1;

	   
		/// <summary>
		/// Builds the designer controls and then fetches the inherited combo box, address box and
		/// keypad buttons by name to wire events, width and tab order.
		/// </summary>
		public DeviceControl()
		{
			InitializeComponent();
			// m_Tbl has to exist before ControlInitialize clears and fills it.
			m_Tbl = new System.Collections.Hashtable();

            ComboDeviceType = (ComboBox)ControlGet("ComboDeviceType");
            ComboDeviceType.SelectedIndexChanged +=new EventHandler(ComboDeviceType_SelectedIndexChanged);

            EditAddress = (TextBox)ControlGet("EditAddress");

            nCpuNo = (NumericUpDown)ControlGet("nCpuNo");

            // Shrinks the address box by the spinner's width to leave room for the spinner.
            int nHeight = EditAddress.Size.Height;
            int nWidth = EditAddress.Size.Width - nCpuNo.Size.Width ;
            EditAddress.Size = new System.Drawing.Size(nWidth , nHeight );

            //For TabIndex
            string[] strBtnControl = new  string[]{ "BtnBack" ,"BtnA","BtnB","BtnC","BtnD","BtnE","BtnF","BtnClr"
                                                  , "Btn7" ,"Btn8","Btn9","Btn4","Btn5","Btn6","Btn1","Btn2","Btn3"
                                                  , "Btn0" , "BtnEnt" , null};

            // textBox1 takes BtnBack's old tab index, and the loop then renumbers every listed
            // button after it. BtnBack gets base + 1 and BtnA base + 2, through BtnEnt at base +
            // 19. The null entry ends the loop.
            Control cBtn = ControlGet("BtnBack");
            this.Btn = (Button)cBtn;
            int nTabIndex = Btn.TabIndex;
            textBox1.TabIndex = nTabIndex;
           
            for(int i = 0 ; strBtnControl[i] != null ; ++i)
            {
               cBtn = ControlGet( strBtnControl[i] );
               this.Btn = (Button)cBtn;
               this.Btn.TabIndex = nTabIndex + i + 1;
            }
            // String resource of this assembly, read in bnDetails_Click for SDFDir, NotExists and
            // TitleWarn.
            m_resxString = new ResourceManager("BradeVel.Drivers.LANNOVEX_LSIO.String",Assembly.GetExecutingAssembly());
            
         // The CPU number is on by default; ControlInitialize turns it off for nonzero models
         // other than UT2800.
         bUseCPUNo = true;
      }

		/// <summary>
		/// Disposes the designer components before handing over to the base control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。 
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Button Btn;
        private TextBox textBox1;
        private Button bnDetails;
		/// <summary>
		/// Designer layout for the spinner, textBox1 and bnDetails, with most properties read from
		/// the resx. The spinner runs from 1 to 4 starting at 1, and textBox1 lower-cases its
		/// input. The ValueChanged, TextChanged and Click handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
            this.nCpuNo = new System.Windows.Forms.NumericUpDown();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bnDetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nCpuNo)).BeginInit();
            this.SuspendLayout();
            // 
            // nCpuNo
            // 
            this.nCpuNo.AccessibleDescription = resources.GetString("nCpuNo.AccessibleDescription");
            this.nCpuNo.AccessibleName = resources.GetString("nCpuNo.AccessibleName");
            this.nCpuNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nCpuNo.Anchor")));
            this.nCpuNo.BackColor = System.Drawing.SystemColors.Window;
            this.nCpuNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nCpuNo.Dock")));
            this.nCpuNo.Enabled = ((bool)(resources.GetObject("nCpuNo.Enabled")));
            this.nCpuNo.Font = ((System.Drawing.Font)(resources.GetObject("nCpuNo.Font")));
            this.nCpuNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nCpuNo.ImeMode")));
            this.nCpuNo.Location = ((System.Drawing.Point)(resources.GetObject("nCpuNo.Location")));
            this.nCpuNo.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nCpuNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nCpuNo.Name = "nCpuNo";
            this.nCpuNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nCpuNo.RightToLeft")));
            this.nCpuNo.Size = ((System.Drawing.Size)(resources.GetObject("nCpuNo.Size")));
            this.nCpuNo.TabIndex = ((int)(resources.GetObject("nCpuNo.TabIndex")));
            this.nCpuNo.TabStop = false;
            this.nCpuNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nCpuNo.TextAlign")));
            this.nCpuNo.ThousandsSeparator = ((bool)(resources.GetObject("nCpuNo.ThousandsSeparator")));
            this.nCpuNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nCpuNo.UpDownAlign")));
            this.nCpuNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nCpuNo.Visible = ((bool)(resources.GetObject("nCpuNo.Visible")));
            this.nCpuNo.ValueChanged += new System.EventHandler(this.nCpuNo_ValueChanged);
            // 
            // textBox1
            // 
            this.textBox1.AccessibleDescription = resources.GetString("textBox1.AccessibleDescription");
            this.textBox1.AccessibleName = resources.GetString("textBox1.AccessibleName");
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox1.Anchor")));
            this.textBox1.AutoSize = ((bool)(resources.GetObject("textBox1.AutoSize")));
            this.textBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox1.BackgroundImage")));
            this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox1.Dock")));
            this.textBox1.Enabled = ((bool)(resources.GetObject("textBox1.Enabled")));
            this.textBox1.Font = ((System.Drawing.Font)(resources.GetObject("textBox1.Font")));
            this.textBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox1.ImeMode")));
            this.textBox1.Location = ((System.Drawing.Point)(resources.GetObject("textBox1.Location")));
            this.textBox1.MaxLength = ((int)(resources.GetObject("textBox1.MaxLength")));
            this.textBox1.Multiline = ((bool)(resources.GetObject("textBox1.Multiline")));
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = ((char)(resources.GetObject("textBox1.PasswordChar")));
            this.textBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox1.RightToLeft")));
            this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox1.ScrollBars")));
            this.textBox1.Size = ((System.Drawing.Size)(resources.GetObject("textBox1.Size")));
            this.textBox1.TabIndex = ((int)(resources.GetObject("textBox1.TabIndex")));
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox1.TextAlign")));
            this.textBox1.Visible = ((bool)(resources.GetObject("textBox1.Visible")));
            this.textBox1.WordWrap = ((bool)(resources.GetObject("textBox1.WordWrap")));
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // bnDetails
            // 
            this.bnDetails.AccessibleDescription = resources.GetString("bnDetails.AccessibleDescription");
            this.bnDetails.AccessibleName = resources.GetString("bnDetails.AccessibleName");
            this.bnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDetails.Anchor")));
            this.bnDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDetails.BackgroundImage")));
            this.bnDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDetails.Dock")));
            this.bnDetails.Enabled = ((bool)(resources.GetObject("bnDetails.Enabled")));
            this.bnDetails.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDetails.FlatStyle")));
            this.bnDetails.Font = ((System.Drawing.Font)(resources.GetObject("bnDetails.Font")));
            this.bnDetails.Image = ((System.Drawing.Image)(resources.GetObject("bnDetails.Image")));
            this.bnDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDetails.ImageAlign")));
            this.bnDetails.ImageIndex = ((int)(resources.GetObject("bnDetails.ImageIndex")));
            this.bnDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDetails.ImeMode")));
            this.bnDetails.Location = ((System.Drawing.Point)(resources.GetObject("bnDetails.Location")));
            this.bnDetails.Name = "bnDetails";
            this.bnDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDetails.RightToLeft")));
            this.bnDetails.Size = ((System.Drawing.Size)(resources.GetObject("bnDetails.Size")));
            this.bnDetails.TabIndex = ((int)(resources.GetObject("bnDetails.TabIndex")));
            this.bnDetails.Text = resources.GetString("bnDetails.Text");
            this.bnDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDetails.TextAlign")));
            this.bnDetails.Visible = ((bool)(resources.GetObject("bnDetails.Visible")));
            this.bnDetails.Click += new System.EventHandler(this.bnDetails_Click);
            // 
            // DeviceControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.bnDetails);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.nCpuNo);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DeviceControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Controls.SetChildIndex(this.nCpuNo, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.bnDetails, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nCpuNo)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		
		#region ユーザー条件定義コード 
       /// <summary>
       /// Rebuilds the combo items and m_Tbl for strGroup. Each m_Tbl key is the device code that
       /// DoDataExchange later reads from the first byte of a parsed item, mapped to the text shown
       /// in the combo. A zero usModel gets the full list for the group; any other model replaces
       /// it with a short list and sets the CPU-number and details-button state. An unknown
       /// strGroup leaves both empty, which makes DoDataExchange fail.
       /// </summary>
       public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
       {
          ComboBox DeviceType = ComboDeviceType;
          DeviceType.Items.Clear();
          m_Tbl.Clear();
          object temp;
          switch (strGroup)
          {
             case "guidsystemdevice":
                DeviceType.Items.Add("D");
                m_Tbl[0] = "D";
                DeviceType.Items.Add("B");
                m_Tbl[4] = "B";
                break;

             case "guibitdevice":
                // Bit addresses use a dot between word and bit, matching the default 0001.00 set
                // in bnDetails_Click.
                SetSeparator(".");
                DeviceType.Items.Add("X");
                // Keys are device codes, not combo positions, so Items order need not follow them;
                // X is 128 and Z is 1.
                m_Tbl[128] = "X";
                DeviceType.Items.Add("Y");
                m_Tbl[129] = "Y";
                DeviceType.Items.Add("I");
                m_Tbl[130] = "I";
                DeviceType.Items.Add("E");
                m_Tbl[132] = "E";
                DeviceType.Items.Add("M");
                m_Tbl[131] = "M";
                DeviceType.Items.Add("L");
                m_Tbl[136] = "L";
                DeviceType.Items.Add("TU");
                m_Tbl[224] = "TU";
                DeviceType.Items.Add("CU");
                m_Tbl[226] = "CU";
                DeviceType.Items.Add("D");
                m_Tbl[0] = "D";
                DeviceType.Items.Add("B");
                m_Tbl[4] = "B";
                DeviceType.Items.Add("F");
                m_Tbl[6] = "F";
                DeviceType.Items.Add("R");
                m_Tbl[3] = "R";
                DeviceType.Items.Add("Z");
                m_Tbl[1] = "Z";
                DeviceType.Items.Add("W");
                m_Tbl[2] = "W";
                // INF4 is offered only when the special-device setting converts to the text "1";
                // any other value hides it.
                temp = m_api["LANNOVEX_LSIO_SPECIAL_DEVICE"];
                if (temp.ToString() == "1")
                {
                   DeviceType.Items.Add("INF4");
                   m_Tbl[5] = "INF4";
                }
                break;

             case "guiworddevice":
                DeviceType.Items.Add("D");
                m_Tbl[0] = "D";
                DeviceType.Items.Add("B");
                m_Tbl[4] = "B";
                DeviceType.Items.Add("F");
                m_Tbl[6] = "F";
                DeviceType.Items.Add("R");
                m_Tbl[3] = "R";
                DeviceType.Items.Add("Z");
                m_Tbl[1] = "Z";
                DeviceType.Items.Add("W");
                m_Tbl[2] = "W";
                DeviceType.Items.Add("TP");
                m_Tbl[96] = "TP";
                DeviceType.Items.Add("TI");
                m_Tbl[109] = "TI";
           
                DeviceType.Items.Add("TS");
                m_Tbl[99] = "TS";
                DeviceType.Items.Add("CP");
                m_Tbl[97] = "CP";
                DeviceType.Items.Add("CI");
                m_Tbl[110] = "CI";
                DeviceType.Items.Add("CS");
                m_Tbl[100] = "CS"; 
                DeviceType.Items.Add("X");
                m_Tbl[128] = "X";
                DeviceType.Items.Add("Y");
                m_Tbl[129] = "Y";
                DeviceType.Items.Add("I");
                m_Tbl[130] = "I";
                DeviceType.Items.Add("E");
                m_Tbl[132] = "E";
                DeviceType.Items.Add("M");
                m_Tbl[131] = "M";
                DeviceType.Items.Add("L");
                m_Tbl[136] = "L";


                // With the same setting, the word group gains nine extra devices, SW through ERH.
                temp = m_api["LANNOVEX_LSIO_SPECIAL_DEVICE"];
                if (temp.ToString() == "1")
                {
                   DeviceType.Items.Add("SW");
                   m_Tbl[101] = "SW";
                   DeviceType.Items.Add("INF1");
                   m_Tbl[102] = "INF1";
                   DeviceType.Items.Add("INF2");
                   m_Tbl[106] = "INF2";
                   DeviceType.Items.Add("INF3");
                   m_Tbl[107] = "INF3";
                   DeviceType.Items.Add("INF4");
                   m_Tbl[5] = "INF4";
                   DeviceType.Items.Add("INF5");
                   m_Tbl[108] = "INF5";
                   DeviceType.Items.Add("PRI");
                   m_Tbl[103] = "PRI";
                   DeviceType.Items.Add("ULR");
                   m_Tbl[104] = "ULR";
                   DeviceType.Items.Add("ERH");
                   m_Tbl[105] = "ERH";
                }

                break;
          }
          // A nonzero model replaces the lists above, so a configured controller offers only I, D
          // and the model-specific B or W. The CPU number is turned off and textBox1 made
          // read-only, except for UT2800 (ID 32), which keeps it with at most 2 CPUs. For example,
          // ID 43 yields type UT3000 (3) and model 43 - 41 = 2, which is UT3160.
          if (usModel != 0 )
          {
            bUseCPUNo = false;
             textBox1.ReadOnly = true;
             bnDetails.Visible = true;
             int nCtlType  = GetControllerType(usModel);
             int nCtlModel     = GetControllerModel( usModel );

             if((nCtlType == (int)ControllerType.UT2000) && (nCtlModel == (int)ControllerModel_UT2000.UT2800 ))
             {
                bUseCPUNo = true;
                textBox1.ReadOnly = false;
                nCpuNo.Maximum = 2;
             }

             // Cleared again so that only the model-specific entries below remain.
             DeviceType.Items.Clear();
             m_Tbl.Clear();
             switch (strGroup)
             {
                case "guidsystemdevice":
                   BitFlag = false;
                   DeviceType.Items.Add("D");
                   m_Tbl[0] = "D";
                   break;

                case "guibitdevice":
                   BitFlag = true;
                   SetSeparator(".");
                   // Be Edited. This C-Type and Model is not supported I.
                   if( (nCtlType != (int)ControllerType.PMP)  || (nCtlModel != (int)ControllerModel_PMP.PR300) )
                   {
                      DeviceType.Items.Add("I");
                      m_Tbl[130] = "I";
                   }                              
                   DeviceType.Items.Add("D");
                   m_Tbl[0] = "D";                   
                   
                   // C-Type = PC
                   if( nCtlType == (int)ControllerType.PC )
                   {
                      if( (nCtlModel == (int)ControllerModel_PC.UP550  ) || // UP550
                          (nCtlModel == (int)ControllerModel_PC.UP750)  ) // UP750
                      {      
                         DeviceType.Items.Add("B");
                         m_Tbl[4] = "B";       
                      }
                   }
                   
                    // W is offered only for UT3160 (ID 43).
                    if( (nCtlType == (int)ControllerType.UT3000)  && (nCtlModel == (int)ControllerModel_UT3000.UT3160) ) 
                    {
                       DeviceType.Items.Add("W");
                       m_Tbl[2] = "W";
                    }

                   break;

                case "guiworddevice":
                   BitFlag = false;
                   // Same device rules as the bit group, but BitFlag is false, so the word flags
                   // of the table apply.
                   if( (nCtlType != (int)ControllerType.PMP)  || (nCtlModel != (int)ControllerModel_PMP.PR300) )
                   {
                      DeviceType.Items.Add("I");
                      m_Tbl[130] = "I";
                   }
                   DeviceType.Items.Add("D");
                   m_Tbl[0] = "D";

                   // C-Type = PC
                   if( nCtlType == (int)ControllerType.PC )
                   {
                      if( (nCtlModel == (int)ControllerModel_PC.UP550  ) || // UP550
                          (nCtlModel == (int)ControllerModel_PC.UP750)  ) // UP750
                      {      
                         DeviceType.Items.Add("B");
                         m_Tbl[4] = "B";       
                      }
                   }
                  if( (nCtlType == (int)ControllerType.UT3000)  && (nCtlModel == (int)ControllerModel_UT3000.UT3160) ) 
                  {
                     DeviceType.Items.Add("W");
                     m_Tbl[2] = "W";
                  }
                   break;
             }//end switch (strGroup)
          }
          // Applies the final flag to the spinner. With a zero model the flag keeps its prior
          // value, which is true after construction.
          nCpuNo.Enabled = bUseCPUNo;
       }

       /// <summary>
       /// Moves the address between m_api and the fields: a save writes the fields to API_ADDRESS,
       /// a load fills the fields from it. Returns 0 on success and uint.MaxValue on any failure,
       /// including any exception, all of which are caught.
       /// </summary>
       public override uint DoDataExchange(bool bSave)
       {
          // An empty map means ControlInitialize offered no devices for this group, so nothing can
          // be shown or saved.
          if (m_Tbl.Count == 0) return uint.MaxValue;
          object temp;
          ushort usModel;
          string str;
          bool bitFlag;
          byte[] item = new byte[4] { 0, 0, 0, 0 };
          bool bitFlag1;
          byte[] bl = new byte[4] { 0, 0, 0, 0 };
          try
          {
             temp = m_api[apiConst.API_MODEL];
             usModel = System.Convert.ToUInt16(temp);
             // textBox1 must start with a digit; empty text already fails nCpuNo_Check, because no
             // digit prefix matches.
             if (!nCpuNo_Check(textBox1.Text) || textBox1.Text == "")
             {
                textBox1.Focus();
                return uint.MaxValue;
             }
             // Rejects a CPU number typed outside the spinner's range, such as 3 when UT2800
             // limits it to 2, and returns focus to textBox1.
             if ((nNowCpuNo < nCpuNo.Minimum) || (nNowCpuNo > nCpuNo.Maximum))
             {
                textBox1.Text = nNowCpuNo.ToString();
                textBox1.Focus();
                return uint.MaxValue;
             }

             ushort unitNo, cpuNo;
             int wCpuFlg;
             if (bSave == true)
             {//SaveMode
                // With the CPU number on, the spinner value leads the string: CPU 2, device D and
                // address 0001 give 2D0001. Otherwise the result is D0001.
                if (bUseCPUNo)
                {
                   str = string.Format("{0}", nCpuNo.Value) + ComboDeviceType.Text + EditAddress.Text;
                }
                else
                {
                   str = ComboDeviceType.Text + EditAddress.Text;
                }
                bitFlag = false;
                if (Group == "guibitdevice")
                   bitFlag = true;
                // Parsing and then formatting again validates the text and stores the API's own
                // rendering of it rather than the raw typed text.
                if (m_api.StringToDeviceItem(usModel, str, ref item, bitFlag) == 0)
                {
                   if (m_api.DeviceItemToString(usModel, item, ref str, bitFlag) == 0)
                   {
                      m_api[apiConst.API_ADDRESS] = str;
                      return 0;
                   }
                }
             }
             else
             {//LoadMode

                str = (string)m_api[apiConst.API_ADDRESS];
                bitFlag1 = false;
                if (Group == "guibitdevice")
                   bitFlag1 = true;
                if (m_api.StringToDeviceItem(usModel, str, ref bl, bitFlag1) == 0)
                {
                   // A leading 1 to 4 is taken as the CPU prefix and skipped along with the device
                   // code. For example, 2D0001 with code D gives Substring(2), which is 0001.
                   wCpuFlg = 0;
                   if(str[0] >= '1' && str[0] <= '4')
                      wCpuFlg = 1;
                   // The first item byte is the device code used as the m_Tbl key, and the second
                   // is the CPU number, shown in the spinner plus one. A result above the
                   // spinner's Maximum makes the Value setter throw, and the catch turns that into
                   // a failure.
                   unitNo = bl[0];
                   cpuNo = bl[1];

                   string deviceCode = (string)m_Tbl[(int)unitNo];
                   // Codes not offered for the current group are absent from m_Tbl, so such an
                   // address falls through to the default.
                   if (deviceCode != null && deviceCode != "")
                   {
                      ComboDeviceType.Text = deviceCode;
                      EditAddress.Text = str.Substring(deviceCode.Length + wCpuFlg);
                      nCpuNo.Value = cpuNo + 1;
                      return 0;
                   }
                }
                // Picks the default address kind from the group: word for the system group, bit
                // for the bit group, and the EXT kind for anything else, the word group included.
                byte devFlag = 0;
                if (Group == "guidsystemdevice")
                   devFlag = (byte)deviceFlag.LANNOVEX_DEV_NomalWORD;
                else if (Group == "guibitdevice")
                   devFlag = (byte)deviceFlag.LANNOVEX_DEV_NomalBIT;
                   else
                      devFlag = (byte)deviceFlag.LANNOVEX_DEV_NomalEXT;
                if (m_api.GetDefaultAddress(usModel, devFlag, ref bl) == 0)
                {
                   if (m_api.DeviceItemToString(usModel, bl, ref str, bitFlag1) == 0)
                   {
                      m_api[apiConst.API_ADDRESS] = str;
                      // Stores the default and recurses, so the default goes through the same
                      // parse and lookup path as a stored address.
                      return DoDataExchange(bSave);
                   }
                }
             }
          }
          catch
          {
             return uint.MaxValue;
          }
          // Reached when the save round trip fails or no default address can be obtained or
          // formatted.
          return uint.MaxValue;
       }
       #endregion
       #region CPUNo
       /// <summary>
       /// Keeps nNowCpuNo in step with typing and pushes the number to the spinner only when it
       /// lies in range. Out-of-range numbers stay in textBox1 and nNowCpuNo for DoDataExchange to
       /// reject.
       /// </summary>
       private void textBox1_TextChanged(object sender, EventArgs e)
       {
          if (!nCpuNo_Check(textBox1.Text) || textBox1.Text == "")
          {
             textBox1.Focus();
             return;
          }
          int nowNo = System.Convert.ToInt32(textBox1.Text);
          nNowCpuNo = nowNo;
          // Max、Min値と一致する場合のみ変更
          if ((nowNo <= nCpuNo.Maximum) && (nowNo >= nCpuNo.Minimum))
             nCpuNo.Value = nowNo;
       }

       /// <summary>
       /// Writing the text raises TextChanged, which sets the spinner to the same value.
       /// NumericUpDown raises ValueChanged only on a real change, so the two handlers do not loop.
       /// </summary>
       private void nCpuNo_ValueChanged(object sender, EventArgs e)
       {
          textBox1.Text = nCpuNo.Value.ToString();
       }

       /// <summary>
       /// True when the text starts with a decimal digit. Only the first character is tested, so 2x
       /// passes and empty text fails. The null entry ends the loop.
       /// </summary>
       private bool nCpuNo_Check(string stCpuNo)
       {
          bool bCheck = false;
          string[] CheckList = new string[]{ "0" , "1" , "2" , "3" , "4" , "5" , "6" , "7" , "8" , "9" , null};
          for (int i = 0 ; CheckList[i] != null ; ++i)
          {
             bCheck = stCpuNo.StartsWith(CheckList[i]);
             if(bCheck == true)
                break;
          }
          return bCheck;
       }

       #endregion

       /// <summary>
       /// Normalizes the address, finds the model's sdf file beside the assembly and opens the
       /// SignalName dialog with this control. It shows a warning and stops if the file is missing.
       /// </summary>
       private void bnDetails_Click(object sender, System.EventArgs e)
       {
          byte[] bl = new byte[] { 1, 0, 0, 0 };
          string strTmp = "";
          //Check address format
          if (UpdateData(true) != 0)
          {
             if (BitFlag == false)
                EditAddress.Text = "0001";
             else
             {
                switch (ComboDeviceType.Text.Trim().ToUpper())
                {
                   case "I":
                      EditAddress.Text = "0001";
                      break;
                   case "D":
                   case "B":
                   case "W":
                      EditAddress.Text = "0001.00";
                      break;
                }
             }
          }
          else
          {
             // Otherwise the address is normalized by parsing with model ID 1 and formatting back.
             // Substring(1) then drops the first character, which is the device code when that
             // code is one letter long.
             if (m_api.StringToDeviceItem(1, ComboDeviceType.Text + EditAddress.Text, ref bl, BitFlag) == 0)
             {
                if (m_api.DeviceItemToString(1, bl, ref strTmp, BitFlag) == 0)
                   EditAddress.Text = strTmp.Substring(1);
             }
          }
          strDeviceType = ComboDeviceType.Text.Trim().ToUpper();

          //Get filename of sdf
          object temp;
          ushort usModel;
          // The model is read here under the key dev,model, whereas DoDataExchange uses API_MODEL.
          temp = m_api["dev,model"];
          usModel = System.Convert.ToUInt16(temp);
          int ctlType, ctlModel, i;
          ctlType = GetControllerType(usModel);
          ctlModel = GetControllerModel(usModel);

          // Linear search on the (type, model) pair. An unknown ID yields UNKNOWN and DICMAX,
          // which no row has, so FileName ends up empty.
          for (i = 0; i < iControllerCount; i++)
          {
             if (ctlType == g_ControllerInfo[i].m_iControllerType &&
                ctlModel == g_ControllerInfo[i].m_iControllerModel)
             {
                FileName = g_ControllerInfo[i].m_sFileName;
                break;
             }
          }

          if (i == iControllerCount)
          {
             //could not get controller name
             FileName = string.Empty;
          }

          //Get Dir. of sdf file.
          Assembly Ass = System.Reflection.Assembly.GetAssembly(this.GetType());
          // The path is the assembly directory, a separator, the SDFDir resource text and the file
          // name; any separator after SDFDir must be in the resource text.
          path = Path.GetDirectoryName(Ass.Location) + Path.DirectorySeparatorChar;
          // With an empty FileName the path names only the folder, which File.Exists does not
          // report as a file, so the warning covers unknown models too.
          path += m_resxString.GetString("SDFDir") + FileName;
          //check whether or not sdf file exists.
          if (!File.Exists(path))
          {
             MessageBox.Show(this, m_resxString.GetString("NotExists"), m_resxString.GetString("TitleWarn"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
             return;
          }

          // path and strDeviceType are filled before the dialog is given this control. The dialog
          // is shown modally over the owning form and disposed once closed.
          SignalName dlgSignalName = new SignalName(this);

          dlgSignalName.ShowDialog(FindForm());
          dlgSignalName.Dispose();

       }

       /// <summary>
       /// Enables bnDetails from the model's table row and the device: the row's bit flag when
       /// BitFlag is set, otherwise its word flag. For example, UT3160 (ID 43) with W in bit mode
       /// reads m_bRef_W_Bit, which is true, while PR201 (ID 102) with D in bit mode reads false.
       /// Unknown models and codes other than I, D, B and W leave the button as it was.
       /// </summary>
       private void ComboDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
       {
          object temp;
          ushort usModel;
          temp = m_api["dev,model"];
          usModel = System.Convert.ToUInt16(temp);
          //Get ID Of Controller
          int ctlType, ctlModel, i;
          ctlType = GetControllerType( usModel );
          ctlModel = GetControllerModel( usModel );

          for (i = 0 ; i < iControllerCount ; i++)
          {
             if (ctlType == g_ControllerInfo[i].m_iControllerType &&
                ctlModel == g_ControllerInfo[i].m_iControllerModel)
             {
                break;
             }
          }

          if (i == iControllerCount)
             return;


          switch (ComboDeviceType.Text)
          {
             case "I" :
                bnDetails.Enabled = (BitFlag)? g_ControllerInfo[i].m_bRef_I_Bit  : g_ControllerInfo[i].m_bRef_I_Word;
                break;
             case "D" :
                bnDetails.Enabled = (BitFlag)? g_ControllerInfo[i].m_bRef_D_Bit  : g_ControllerInfo[i].m_bRef_D_Word;
                break;
             case "B" :
                bnDetails.Enabled = (BitFlag)? g_ControllerInfo[i].m_bRef_B_Bit  : g_ControllerInfo[i].m_bRef_B_Word;
                break;
             case "W" :
                bnDetails.Enabled = (BitFlag)? g_ControllerInfo[i].m_bRef_W_Bit  : g_ControllerInfo[i].m_bRef_W_Word;
                break;
             default :
                break; 	

          }


       }


       /// <summary>
       /// Tests each family range in turn, each running from the offset to offset + count - 1. IDs
       /// between the ranges, such as 0, 12 to 20 or 90 to 100, give UNKNOWN.
       /// </summary>
       private int GetControllerType( int usPlcModel )
       {
          // DIC uses DICMAX itself as the upper bound because its offset is 1, so 1 + 11 - 1 = 11.
          if( ( usPlcModel >= LANNOVEX_DIC_OFFSET ) && ( usPlcModel <= (int)ControllerModel_DIC.DICMAX ) )
             return (int)ControllerType.DIC;//DIC Num is from 1 to 11.

          if( ( usPlcModel >= LANNOVEX_TC_OFFSET ) && ( usPlcModel <= (LANNOVEX_TC_OFFSET + (int)ControllerModel_TC.TCMAX-1) ) )
             return (int)ControllerType.TC;//TC Num is from 21 to 25.

          if( ( usPlcModel >= LANNOVEX_UT2000_OFFSET ) && ( usPlcModel <= (LANNOVEX_UT2000_OFFSET + (int)ControllerModel_UT2000.UT2000MAX-1) ) )
             return (int)ControllerType.UT2000;//UT2000 Num is from 31 to 32.

          if ((usPlcModel >= LANNOVEX_UT3000_OFFSET) && (usPlcModel <= (LANNOVEX_UT3000_OFFSET + (int)ControllerModel_UT3000.UT3000MAX - 1)))
             return (int)ControllerType.UT3000;//UT3000 Num is from 41 to 43.

          if ((usPlcModel >= LANNOVEX_DIA_OFFSET) && (usPlcModel <= (LANNOVEX_DIA_OFFSET + (int)ControllerModel_DIA.DIAMAX - 1)))
             return (int)ControllerType.DIA;//DIA Num is from 51 to 54.

          if ((usPlcModel >= LANNOVEX_LC_OFFSET) && (usPlcModel <= (LANNOVEX_LC_OFFSET + (int)ControllerModel_LC.LCMAX - 1)))
			  return (int)ControllerType.LC;//LC Num is from 61 to 62.

          if ((usPlcModel >= LANNOVEX_PC_OFFSET) && (usPlcModel <= (LANNOVEX_PC_OFFSET + (int)ControllerModel_PC.PCMAX - 1)))
             return (int)ControllerType.PC;//PC Num is from 71 to 74.

          if ((usPlcModel >= LANNOVEX_VJ_OFFSET) && (usPlcModel <= (LANNOVEX_VJ_OFFSET + (int)ControllerModel_VJ.VJMAX - 1)))
             return (int)ControllerType.VJ;//VJ Num is from 81 to 89.

          if ((usPlcModel >= LANNOVEX_PMP_OFFSET) && (usPlcModel <= (LANNOVEX_PMP_OFFSET + (int)ControllerModel_PMP.PMPMAX - 1)))
             return (int)ControllerType.PMP;//PMP Num is from 101 to 103.


          return (int)ControllerType.UNKNOWN;

       }


       /// <summary>
       /// Uses the same ranges as GetControllerType and subtracts the family offset; for example,
       /// 73 - 71 = 2, which is UP550. Both methods must change together when a range moves.
       /// </summary>
       private int GetControllerModel( int usPlcModel )
       {
          if( ( usPlcModel >= LANNOVEX_DIC_OFFSET ) && ( usPlcModel <= (int)ControllerModel_DIC.DICMAX ) )
             return (usPlcModel - LANNOVEX_DIC_OFFSET );

          if( ( usPlcModel >= LANNOVEX_TC_OFFSET ) && ( usPlcModel <= (LANNOVEX_TC_OFFSET + (int)ControllerModel_TC.TCMAX-1) ) )
             return usPlcModel - LANNOVEX_TC_OFFSET;

          if( ( usPlcModel >= LANNOVEX_UT2000_OFFSET ) && ( usPlcModel <= (LANNOVEX_UT2000_OFFSET + (int)ControllerModel_UT2000.UT2000MAX-1) ) )
             return usPlcModel - LANNOVEX_UT2000_OFFSET;

          if ((usPlcModel >= LANNOVEX_UT3000_OFFSET) && (usPlcModel <= (LANNOVEX_UT3000_OFFSET + (int)ControllerModel_UT3000.UT3000MAX - 1)))
             return usPlcModel - LANNOVEX_UT3000_OFFSET;

          if ((usPlcModel >= LANNOVEX_DIA_OFFSET) && (usPlcModel <= (LANNOVEX_DIA_OFFSET + (int)ControllerModel_DIA.DIAMAX - 1)))
             return usPlcModel - LANNOVEX_DIA_OFFSET;

          if ((usPlcModel >= LANNOVEX_LC_OFFSET) && (usPlcModel <= (LANNOVEX_LC_OFFSET + (int)ControllerModel_LC.LCMAX - 1)))
             return usPlcModel - LANNOVEX_LC_OFFSET;

          if ((usPlcModel >= LANNOVEX_PC_OFFSET) && (usPlcModel <= (LANNOVEX_PC_OFFSET + (int)ControllerModel_PC.PCMAX - 1)))
             return usPlcModel - LANNOVEX_PC_OFFSET;

          if ((usPlcModel >= LANNOVEX_VJ_OFFSET) && (usPlcModel <= (LANNOVEX_VJ_OFFSET + (int)ControllerModel_VJ.VJMAX - 1)))
             return usPlcModel - LANNOVEX_VJ_OFFSET;

          if ((usPlcModel >= LANNOVEX_PMP_OFFSET) && (usPlcModel <= (LANNOVEX_PMP_OFFSET + (int)ControllerModel_PMP.PMPMAX - 1)))
             return usPlcModel - LANNOVEX_PMP_OFFSET;

          // Outside every range it returns DICMAX (11), which is no model index in any family;
          // paired with UNKNOWN it matches no table row.
          return (int)ControllerModel_DIC.DICMAX;
       }





	}
}
