/*
 * Settings page for a driver editor: the user picks either the factory series or a controller type
 * and model, plus a station number from 1 to 99, and the page stores these as XML node values
 * through its DriverControl base. DoDataExchange does the work in both directions. On save it
 * turns the type and model selections into one numeric model code (the type's offset plus the
 * model's index) and writes it through DDX_PlcModel. On load it reads that code back and uses
 * GetControllerType and GetControllerModel to reselect both combo boxes. ChangeControllerModel
 * refills the model list whenever the type changes, and that list must be in place before a model
 * index is selected or exchanged. iStationNo holds the last accepted station number, which the
 * save check and nStationNo_ValueChanged restore when typed text is rejected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using BradeVel.BaseClasses.EditDriver.Interface;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LANNOVEX_LSIO
{
    public partial class MachineControl : DriverControl
    {

        #region Constant
        /// <summary>
        /// A controller model code is the type's offset plus the model's index in cbCtlModel. For
        /// DIC, index 0 (UT320) gives code 1, so code 0 stays free for the factory series.
        /// </summary>
        private const int LANNOVEX_DIC_OFFSET = 1;  //1~11
        /// <summary>
        /// Example: TC index 4 (UP150) gives 21 + 4 = 25, the upper bound of the TC range checked
        /// in GetControllerType.
        /// </summary>
        private const int LANNOVEX_TC_OFFSET = 21;  //21~25
        private const int LANNOVEX_UT2000_OFFSET = 31; //31~32
        private const int LANNOVEX_UT3000_OFFSET = 41; //41~43
        private const int LANNOVEX_DIA_OFFSET = 51; //51~54
        private const int LANNOVEX_LC_OFFSET = 61; //61
        private const int LANNOVEX_PC_OFFSET = 71; //71~74
        private const int LANNOVEX_VJ_OFFSET = 81; //81~89
        /// <summary>
        /// PMP codes start at 101, so index 2 (UZ005) gives 103.
        /// </summary>
        private const int LANNOVEX_PMP_OFFSET = 101; //101~103//手動泵浦
        #endregion

        #region Enum define
        /// <summary>
        /// Values 0 to 8 serve both as cbCtlType indexes and as switch labels in DoDataExchange and
        /// ChangeControllerModel. UNKNOWN (9) is what GetControllerType returns for a code outside
        /// every range.
        /// </summary>
        public enum ControllerType
        {
            DIC = 0,  //UT、US系列的UT320等
            TC,   //UT、UP系列
            UT2000,
            UT3000,
            DIA,
            LC,
            PC,
            VJ,
            PMP, //手動泵浦
            UNKNOWN
        };

        /// <summary>
        /// The first four names follow the order ChangeControllerModel puts into the DIC list, so
        /// those values equal list indexes and the code minus LANNOVEX_DIC_OFFSET. DICMAX (11) is
        /// what GetControllerModel returns for an unmapped code.
        /// </summary>
        public enum ControllerModel_DIC
        {
            UT320 = 0,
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
            DICMAX
        };

        /// <summary>
        /// Same order as the TC list in ChangeControllerModel, so UT155 is index 3 and code 24.
        /// </summary>
        public enum ControllerModel_TC
        {
            UT130 = 0,
            UT150,
            UT152,
            UT155,
            UP150,
            TCMAX
        };

        public enum ControllerModel_UT2000
        {
            UT2400 = 0,
            UT2800,
            UT2000MAX
        };

        public enum ControllerModel_UT3000
        {
            UT3040 = 0,
            UT3080,
            UT3160,
            UT3000MAX
        };

        public enum ControllerModel_DIA
        {
            UM330 = 0,
            UM331,
            UM350,
            UM351,
            DIAMAX
        };
        public enum ControllerModel_LC
        {
            UT150L,
            UT350L,
            LCMAX
        };
        public enum ControllerModel_PC
        {
            UP350,
            UP351,
            UP550,
            UP750,
            PCMAX
        };
        /// <summary>
        /// Nine entries, matching the nine-item VJ list and the nine values exchanged for VJ in
        /// DoDataExchange; VJX7 (8) maps to code 89.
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
            VJMAX
        };

        /// <summary>
        /// Same order as the PMP list: PR201 is index 1, giving code 102.
        /// </summary>
        public enum ControllerModel_PMP
        {
            PR300,
            PR201,
            UZ005,
            PMPMAX  //手動泵浦
        };
        #endregion

        /// <summary>
        /// Last station number accepted by DoDataExchange; it is copied back into nStationNo when
        /// typed text is rejected, and is 0 until the first exchange.
        /// </summary>
        private int iStationNo;
        /// <summary>
        /// Type index kept by cbCtlType_SelectedIndexChanged and by DoDataExchange, which switches
        /// on it to pick the model values to exchange.
        /// </summary>
        private int iLastControllerType;
        /// <summary>
        /// Model index kept by cbCtlModel_SelectedIndexChanged.
        /// </summary>
        private int iLastControllerModel;
        /// <summary>
        /// Node names; each one is wrapped as "[node],name" to form the key used by m_TitleTbl and
        /// the DDX calls.
        /// </summary>
        private string DefStationNo = "stationno";
        private string DefSeries = "series";
        private string DefControllerType = "controllertype";
        private string DefControllerModel = "controllermodel";

        #region Constructor

        /// <summary>
        /// Builds the designer controls, loads the type names, registers a title text for each node
        /// key, then applies the series style. ChangeStyle reads cbCtlType.Items[0], so the type
        /// names must be added before it runs.
        /// </summary>
        public MachineControl()
        {
            InitializeComponent();

            //The name of the assembly containing the resources associated
            //with this assembly
            String resourceName = String.Format("{0}.String", GetType().Namespace);

            //The location of the resource file
            ResourceManager rm = new ResourceManager(resourceName,
                Assembly.GetExecutingAssembly());

            // Only three type names are loaded, so only the indexes for DIC, TC and UT2000 can be
            // picked. The strings are looked up by key in the String resource of this namespace.
            cbCtlType.Items.AddRange(new object[] { rm.GetString("ControllerType0"),
                                        rm.GetString("ControllerType1"),
                                        rm.GetString("ControllerType2")});

            #region Map controls to XML nodes
            // The series node and the model node both get the series label as their title.
            m_TitleTbl[String.Format("[node],{0}", DefSeries)] = lbSeries.Text;
            m_TitleTbl[String.Format("[node],{0}", "model")] = lbSeries.Text;
            m_TitleTbl[String.Format("[node],{0}", DefStationNo)] = lStation.Text;
            m_TitleTbl[String.Format("[node],{0}", DefControllerType)] = lbCtlType.Text;
            m_TitleTbl[String.Format("[node],{0}", DefControllerModel)] = lbCtlModel.Text;
            #endregion

            //Change GUI style
            ChangeStyle();
        }
        #endregion

        #region "DoDataExchange"
        /// <summary>
        /// Returns 0 on success. It returns UInt16.MaxValue (65535) when the type index matches no
        /// case, such as -1, or when a station number being saved is rejected. With bSave true it
        /// copies the controls into the node values; with false it fills the controls from them.
        /// </summary>
        public override uint DoDataExchange(bool bSave)
        {
            string strControllersText = rdControllers.Text;
            // The second character of this text is removed for the length of the exchange, so the
            // summary entries added with rb.Text see the shortened text; it is put back before
            // the station number is exchanged, or before the early return when no type is selected.
            // The text must have at least two characters or Remove throws.
            rdControllers.Text = strControllersText.Remove(1, 1);
            string strModel = string.Empty;
            int iPlcModel;
            bool bValid;
            string strMax;
            uint usStationNo;

            #region "Save"
            if (bSave)
            {   //reset PLC Model & station no to default if not found in the XML file
                // In summary mode the series radio buttons are not exchanged, and only the model
                // node below is written.
                if (!m_IsSummary)
                {
                    DDX_Radio(bSave, rdFactorySeries, String.Format("[node],{0}", DefSeries), "0");
                    DDX_Radio(bSave, rdControllers, String.Format("[node],{0}", DefSeries), "1");
                }

                // The factory series is stored as model "0", which DDX_PlcModel pads to "00".
                if (rdFactorySeries.Checked)
                {
                    strModel = "0";
                    DDX_PlcModel(bSave, rdFactorySeries, strModel);
                }
                else
                {
                    // Example: TC (index 1) with UT152 (index 2) gives 2 + 21 = 23, saved as "23".
                    // DIC with UT320 gives 1, saved as "01".
                    switch (cbCtlType.SelectedIndex)
                    {
                        case (int)ControllerType.DIC:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_DIC_OFFSET;
                            break;
                        case (int)ControllerType.TC:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_TC_OFFSET;
                            break;
                        case (int)ControllerType.UT2000:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_UT2000_OFFSET;
                            break;
                        case (int)ControllerType.UT3000:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_UT3000_OFFSET;
                            break;
                        case (int)ControllerType.DIA:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_DIA_OFFSET;
                            break;
                        case (int)ControllerType.LC:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_LC_OFFSET;
                            break;
                        case (int)ControllerType.PC:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_PC_OFFSET;
                            break;
                        case (int)ControllerType.VJ:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_VJ_OFFSET;
                            break;
                        case (int)ControllerType.PMP:
                            iPlcModel = cbCtlModel.SelectedIndex + LANNOVEX_PMP_OFFSET;
                            break;
                        default:
                            // Reached when cbCtlType has no selection (-1). A model index of -1
                            // then gives 0, the same code as the factory series.
                            iPlcModel = cbCtlModel.SelectedIndex + 1;
                            break;
                    }

                    strModel = Convert.ToString(iPlcModel);
                    DDX_PlcModel(bSave, rdControllers, strModel);
                }
            }
            #endregion

            #region "Get"
            else
            {
                // The model node is read through whichever radio button is checked; the button
                // only supplies the text for a summary entry.
                if (rdFactorySeries.Checked)
                {
                    strModel = DDX_PlcModel(bSave, rdFactorySeries, strModel);
                }
                else
                {
                    strModel = DDX_PlcModel(bSave, rdControllers, strModel);
                }

                // Convert.ToInt16 returns 0 for a null string, which selects the factory series,
                // and it throws on non-numeric text.
                iPlcModel = Convert.ToInt16(strModel);
                // Any code of 1 or more takes the controller branch, including codes that fall in
                // the gaps between ranges.
                if (iPlcModel >= LANNOVEX_DIC_OFFSET)
                {
                    rdControllers.Checked = true;
                    rdFactorySeries.Checked = false;

                    // Types beyond the three loaded items fall back to index 0, and so does
                    // UNKNOWN. For example, code 52 (DIA, 4) selects DIC.
                    if (GetControllerType(iPlcModel) >= cbCtlType.Items.Count)
                    {
                        cbCtlType.SelectedIndex = 0;
                    }
                    else
                    {
                        cbCtlType.SelectedIndex = GetControllerType(iPlcModel);
                    }
                    // Called explicitly because setting SelectedIndex raises
                    // cbCtlType_SelectedIndexChanged only when the index changes, and the model
                    // list must match the type before its index is set.
                    ChangeControllerModel(cbCtlType.SelectedIndex);

                    // Example: code 23 gives index 2 in the five-item TC list. After the type
                    // fallback above, code 52 gives 1, which is UT350 in the DIC list. An unmapped
                    // code returns 11, which is past every list, so index 0 is chosen.
                    if (GetControllerModel(iPlcModel) >= cbCtlModel.Items.Count)
                    {
                        cbCtlModel.SelectedIndex = 0;
                    }
                    else
                    {
                        cbCtlModel.SelectedIndex = GetControllerModel(iPlcModel);
                    }
                }
                else
                {
                    rdControllers.Checked = false;
                    rdFactorySeries.Checked = true;
                }
            }
            #endregion

            #region "ControllerType"
            // On save the type and model nodes are written even for the factory series; on load
            // they are read only when the controller branch was chosen.
            if (rdControllers.Checked || bSave)
            {
                // "cbCtlType"
                DDX_Combo(bSave, cbCtlType, String.Format("[node],{0}", DefControllerType),
                            new string[]{"0", "1", "2"});
                // On load this is the index just read from the type node.
                iLastControllerType = cbCtlType.SelectedIndex;

                if (!bSave)
                {
                    // Refills cbCtlModel for the loaded type so the model node is read against the
                    // right list.
                    this.ChangeControllerModel(iLastControllerType);
                }

                // Each value array has the same length as the list ChangeControllerModel builds
                // for that type (VJ has nine, LC two), so the arrays and the lists must change
                // together.
                switch (iLastControllerType)
                {
                    case (int)ControllerType.DIC:   //UT、US系列的UT320等
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[]{"0", "1", "2", "3"});
                        break;
                    case (int)ControllerType.DIA:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2", "3" });
                        break;
                    case (int)ControllerType.LC:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1" });
                        break;
                    case (int)ControllerType.PC:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2", "3" });
                        break;
                    case (int)ControllerType.TC:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2", "3", "4" });
                        break;
                    case (int)ControllerType.UT2000:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1" });
                        break;
                    case (int)ControllerType.UT3000:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2" });
                        break;
                    case (int)ControllerType.VJ:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
                        break;
                    case (int)ControllerType.PMP:
                        DDX_Combo(bSave, cbCtlModel,
                                    String.Format("[node],{0}", DefControllerModel),
                                    new string[] { "0", "1", "2" });
                        break;
                    // Reached when no type is selected (index -1). The method then puts the text
                    // back and returns the failure code before the station number is exchanged.
                    default:
                        rdControllers.Text = strControllersText;
                        return UInt16.MaxValue;
                }
            }
            #endregion
            rdControllers.Text = strControllersText;

            #region "StationNo"
            //Station No
            if (bSave)
            {   //Check if the value of nStationNo > 99
                // A true bValid here marks the text as rejected. strMax is "99", so any text of
                // three or more characters is rejected without parsing.
                bValid = false;
                strMax = nStationNo.Maximum.ToString();
                if (nStationNo.Text.Length > strMax.Length)
                {
                    bValid = true;
                }
                else
                {
                    try
                    {
                        // Empty or non-digit text makes Parse throw and is rejected. "0" parses
                        // but is below the Minimum of 1, so it is rejected too.
                        usStationNo = UInt32.Parse(nStationNo.Text);
                        if (usStationNo < nStationNo.Minimum ||
                            usStationNo > nStationNo.Maximum)
                            bValid = true;
                    }
                    catch (Exception)
                    {
                        bValid = true;
                    }
                }

                if (bValid == true)
                {
                    // Rejected text is replaced by the last accepted number, and the station node
                    // is not written.
                    nStationNo.Text = iStationNo.ToString();
                    return UInt16.MaxValue;
                }
            }

            // Reached on load and on an accepted save; in both cases iStationNo is then refreshed
            // from the control's value.
            DDX_Text(bSave, nStationNo, String.Format("[node],{0}", DefStationNo));
            iStationNo = (int)nStationNo.Value;

            #endregion

            return 0;
        }

        #endregion

        #region "Event"

        private void Default_Click(object sender, EventArgs e)
        {
            SetDefaultValue(true);
        }

        /// <summary>
        /// Keeps the typed station number within 1 to 99. Text above 99 becomes 99, text below 1
        /// becomes 1, and empty or unparsable text reverts to iStationNo.
        /// </summary>
        private void nStationNo_ValueChanged(object sender, EventArgs e)
        {
            if (nStationNo.Text.Length > 0)
            {
                UInt32 checkValue = (UInt32)nStationNo.Maximum;
                try
                {
                    checkValue = UInt32.Parse(nStationNo.Text);
                }
                catch (Exception)
                {
                    nStationNo.Value = iStationNo;
                    return;
                }
                if (checkValue > nStationNo.Maximum)
                {
                    nStationNo.Value = nStationNo.Maximum;
                    return;
                }
                if (checkValue < nStationNo.Minimum)
                    nStationNo.Value = nStationNo.Minimum;
            }
            else
                nStationNo.Value = iStationNo;
        }

        /// <summary>
        /// Characters below 32 are control keys such as backspace and pass through. Every other
        /// non-digit, such as '-' or '.', is marked handled so it never reaches the text.
        /// </summary>
        private void nStationNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 32)
                return;
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                //Only '0'~'9' can be inputted
                e.Handled = true;
        }

        /// <summary>
        /// Raised both when the factory button gets checked and when it loses the check to
        /// rdControllers, so ChangeStyle runs on every switch.
        /// </summary>
        private void rdFactorySeries_CheckedChanged(object sender, EventArgs e)
        {
            //Change GUI style
            ChangeStyle();
        }

        /// <summary>
        /// Shows the controller panel in both modes but enables it only for controllers. In both
        /// modes it resets type and model to their first items, so switching modes discards the
        /// previous selection.
        /// </summary>
        private void ChangeStyle()
        {
            if (!rdFactorySeries.Checked)
            {   //Controllers
                panelController.Enabled = true;
                panelController.Visible = true;
                // cbCtlType is set first: selecting its item raises
                // cbCtlType_SelectedIndexChanged, which fills cbCtlModel, so cbCtlModel.Items[0]
                // has an entry to read. On an empty list that read throws.
                cbCtlType.Text = cbCtlType.Items[0].ToString();
                cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                cbCtlType.Font = lbSeries.Font;
            }
            else
            {   //Factory series
                panelController.Enabled = false;
                panelController.Visible = true;
                cbCtlType.Text = cbCtlType.Items[0].ToString();
                cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                cbCtlType.Font = lbSeries.Font;
            }
        }

        /// <summary>
        /// Replaces the model list with the models of the given type index and selects the first
        /// one; an index outside the nine cases, such as -1, leaves the list empty. The item order
        /// here defines the model index that DoDataExchange adds to the type offset.
        /// </summary>
        private void ChangeControllerModel(int icbCtlTypeIndex)
        {
            this.SuspendLayout();
            cbCtlModel.Items.Clear();

            switch (icbCtlTypeIndex)
            {
                case (int)ControllerType.DIC:   //UT、US系列的UT320等
                    cbCtlModel.Items.AddRange(new object[]{"UT320",
                                                       "UT350",
                                                       "UT420",
                                                       "UT450"});
                    // Setting Text on a drop-down list selects the matching first item, which
                    // raises cbCtlModel_SelectedIndexChanged and sets iLastControllerModel to 0.
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.DIA:
                    cbCtlModel.Items.AddRange(new object[]{"UM330",
                                                       "UM331",
                                                       "UM350",
                                                       "UM351"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.LC:
                    cbCtlModel.Items.AddRange(new object[]{"UT150L",
                                                       "UT350L"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.PC:
                    cbCtlModel.Items.AddRange(new object[]{"UP350",
                                                       "UP351",
                                                       "UP550",
                                                       "UP750"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.TC:
                    cbCtlModel.Items.AddRange(new object[]{"UT130",
                                                       "UT150",
                                                       "UT152",
                                                       "UT155",
                                                       "UP150"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.UT2000:
                    cbCtlModel.Items.AddRange(new object[]{"UT2400",
                                                       "UT2800"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.UT3000:
                    cbCtlModel.Items.AddRange(new object[]{"UT3040",
                                                       "UT3080",
                                                       "UT3160"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;
                    
                case (int)ControllerType.VJ:
                    cbCtlModel.Items.AddRange(new object[]{"VJA7",
                                                       "VJCE",
                                                       "VJH7",
                                                       "VJP8",
                                                       "VJQ7",
                                                       "VJQ8",
                                                       "VJS7",
                                                       "VJU7",
                                                       "VJX7"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;

                case (int)ControllerType.PMP:
                    cbCtlModel.Items.AddRange(new object[]{"PR300",
                                                       "PR201",
                                                       "UZ005"});
                    cbCtlModel.Text = cbCtlModel.Items[0].ToString();
                    break;
            }
            // Copies the type combo's font, which ChangeStyle takes from the series label, so both
            // combo boxes match.
            cbCtlModel.Font = cbCtlType.Font;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Any type change rebuilds the model list, so the model selection returns to its first
        /// entry.
        /// </summary>
        private void cbCtlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            iLastControllerType = cbCtlType.SelectedIndex;
            ChangeControllerModel(cbCtlType.SelectedIndex);
        }

        private void cbCtlModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            iLastControllerModel = cbCtlModel.SelectedIndex;
        }
        #endregion

        #region "DDX functions"
        //Get the default value of XML properties with "strPropertyName"
        public virtual string GetDefaultProperty(string strPropertyName)
        {
            // Without an API object there is no default value, so null is returned.
            if (m_api == null)
                return null;

            string strValue;
            m_api.GetDefaultProperty(strPropertyName, out strValue);

            return strValue;
        }

        //Get/Save the value of node "model"
        public virtual string DDX_PlcModel(Boolean bSave, RadioButton rb, string strValue)
        {
            // Every model exchange uses the "[node],model" key. strValue is used only on save, and
            // the returned string is empty on save.
            string strPropertyName = String.Format("[node],{0}", "model");
            string retStr = string.Empty;

            if (bSave)
            {
                // Values of zero or one character get a leading "0": "0" is stored as "00", "5" as
                // "05" and an empty string as "0". Longer values and null are stored unchanged.
                if (strValue != null && strValue.Length <= 1)
                    m_api[strPropertyName] = "0" + strValue;
                else
                    m_api[strPropertyName] = strValue;

            }
            else
            {   //get
                // A missing node falls back to the default property, which is null when there is
                // no API object.
                if (m_api[strPropertyName] == null)
                {   //reset PLC Model to default since data not found in the XML file
                    retStr = GetDefaultProperty(strPropertyName);
                }
                else
                {
                    retStr = (string)(m_api[strPropertyName]);
                }

                // In summary mode the radio text is recorded under the model key; during
                // DoDataExchange that text is the shortened one.
                if (m_IsSummary)
                {
                    this.AddSummary(strPropertyName, rb.Text);
                }
            }

            return retStr;
        }
        #endregion

        /// <summary>
        /// Maps a model code to a ControllerType value by range: 1–11 DIC, 21–25 TC, 31–32 UT2000,
        /// 41–43 UT3000, 51–54 DIA, 61–62 LC, 71–74 PC, 81–89 VJ, 101–103 PMP. Gap codes, 0,
        /// negatives and codes above 103 give UNKNOWN; for example, 88 gives VJ.
        /// </summary>
        private int GetControllerType(int usPlcModel)
        {
            if (usPlcModel >= LANNOVEX_DIC_OFFSET && usPlcModel <= 11)
            {
                return (int)ControllerType.DIC;
            }
            if (usPlcModel >= LANNOVEX_TC_OFFSET && usPlcModel <= 25)
            {
                return (int)ControllerType.TC;
            }
            if (usPlcModel >= LANNOVEX_UT2000_OFFSET && usPlcModel <= 32)
            {
                return (int)ControllerType.UT2000;
            }
            if (usPlcModel >= LANNOVEX_UT3000_OFFSET && usPlcModel <= 43)
            {
                return (int)ControllerType.UT3000;
            }
            if (usPlcModel >= LANNOVEX_DIA_OFFSET && usPlcModel <= 54)
            {
                return (int)ControllerType.DIA;
            }
            if (usPlcModel >= LANNOVEX_LC_OFFSET && usPlcModel <= 62)
            {
                return (int)ControllerType.LC;
            }
            if (usPlcModel >= LANNOVEX_PC_OFFSET && usPlcModel <= 74)
            {
                return (int)ControllerType.PC;
            }
            if (usPlcModel >= LANNOVEX_VJ_OFFSET && usPlcModel <= 89)
            {
                return (int)ControllerType.VJ;
            }
            if (usPlcModel >= LANNOVEX_PMP_OFFSET && usPlcModel <= 103)
            {
                return (int)ControllerType.PMP;
            }

            return (int)ControllerType.UNKNOWN;
        }

        /// <summary>
        /// Uses the same ranges and returns the code minus that range's offset, which is the index
        /// in the list ChangeControllerModel builds; for example, 102 gives 1 (PR201). Outside the
        /// ranges it returns DICMAX (11), which is larger than every list.
        /// </summary>
        private int GetControllerModel(int usPlcModel)//get index of controller model in the Combo box
        {
            if (usPlcModel >= LANNOVEX_DIC_OFFSET && usPlcModel <= 11)
            {
                return usPlcModel - LANNOVEX_DIC_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_TC_OFFSET && usPlcModel <= 25)
            {
                return usPlcModel - LANNOVEX_TC_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_UT2000_OFFSET && usPlcModel <= 32)
            {
                return usPlcModel - LANNOVEX_UT2000_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_UT3000_OFFSET && usPlcModel <= 43)
            {
                return usPlcModel - LANNOVEX_UT3000_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_DIA_OFFSET && usPlcModel <= 54)
            {
                return usPlcModel - LANNOVEX_DIA_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_LC_OFFSET && usPlcModel <= 62)
            {
                return usPlcModel - LANNOVEX_LC_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_PC_OFFSET && usPlcModel <= 74)
            {
                return usPlcModel - LANNOVEX_PC_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_VJ_OFFSET && usPlcModel <= 89)
            {
                return usPlcModel - LANNOVEX_VJ_OFFSET;
            }
            if (usPlcModel >= LANNOVEX_PMP_OFFSET && usPlcModel <= 103)
            {
                return usPlcModel - LANNOVEX_PMP_OFFSET;
            }

            return (int)ControllerModel_DIC.DICMAX;
        }
    }
}
