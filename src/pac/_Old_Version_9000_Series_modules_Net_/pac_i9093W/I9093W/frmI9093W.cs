/*
 * A Windows Forms dialog that configures and monitors a three-channel encoder module through the
 * pac9093 library, using the slot given by the CIO object. The constructor builds the controls and
 * then calls Initfrm93W. That method initializes the slot and, if this succeeds, fills three tabs
 * by reading back the per-channel settings, the compare-trigger settings and the latch settings.
 * Most setter handlers write one group of settings to the module and then reread that group, so
 * the controls show what the module reports. Once the form is shown, RunMonitor polls counts,
 * index, latched and next-trigger positions on the UI thread until runFlag is cleared.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pac_i9093Net;
using System.Runtime.InteropServices;

namespace LANNOTRA
{
    public class frmI9093W : Form
    {
        /// <summary>
        /// Supplies the slot number (slotLocate) and the module ID used in the window title.
        /// </summary>
        private CIO gIO = null;
        private Button Config2;
        private Button Config1;
        private ComboBox cboFilter2;
        private Label label3;
        private ComboBox cboEdge;
        private ComboBox cboMode2;
        private ComboBox cboMode1;
        private ComboBox cboMode0;
        private TextBox txtLatched2;
        private ComboBox cboFilter1;
        private Label label7;
        private Label label22;
        private Label label21;
        private ComboBox cboExLatchMode2;
        private ComboBox cboExLatchMode0;
        private CheckBox ckXOR0;
        private ComboBox cboExLatchMode1;
        private TextBox txtLatched0;
        private ComboBox cboFilter0;
        private CheckBox ckXOR1;
        private Label label18;
        private CheckBox ckEnCompare0;
        private CheckBox ckEnCompare1;
        private CheckBox ckEnCompare2;
        private Button btnSetCompareTrigger;
        private TextBox txtDistance0;
        private TextBox txtDistance1;
        private TextBox txtDistance2;
        private Label label11;
        private TextBox txtFirstPos0;
        private TextBox txtFirstPos1;
        private TextBox txtFirstPos2;
        private Label label10;
        private Label label8;
        private Button btnResetNextPos;
        private TextBox txtNextPos0;
        private TextBox txtNextPos1;
        private TextBox txtNextPos2;
        private TabPage tabPage3;
        private Label label14;
        private TextBox txtLatched1;
        private TabPage tabPage2;
        private Label label2;
        private TextBox txtFirmware;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox ckXOR2;
        private Label label13;
        private TextBox txtPreset0;
        private Button Config0;
        private TextBox txtPreset1;
        private TextBox txtPreset2;
        private Label label16;
        private Label label17;
        private Label label4;
        private TextBox txtLibVer;
        private Label label6;
        private TextBox txtLibDate;
        private Label label15;
        private Label label9;
        private TextBox txtZ1;
        private Button btnExit;
        private TextBox txtCH02;
        private TextBox txtCH01;
        private TextBox txtCH00;
        private TextBox txtZ2;
        private TextBox txtZ0;
        private Label label5;
        private Button btnReset;
        private TextBox txtSlot;
        private Label label1;
        /// <summary>
        /// Gates the latch and edge handlers. LoadLatchConfig clears it while it sets
        /// SelectedIndex, so those changes made by code are not written back to the module. It
        /// stays false until the first LoadLatchConfig finishes.
        /// </summary>
        private bool activated = false;
        /// <summary>
        /// Keeps RunMonitor looping; it is set true in Shown and false on Exit or FormClosed.
        /// </summary>
        private bool runFlag = false;
        private IContainer components = null;
        /// <summary>
        /// Static, so every instance of this form shares it. It is assigned only after Init returns
        /// 0; if Init fails, it keeps its earlier value, which starts at 0.
        /// </summary>
        static short slotIndex = 0;
                
        public frmI9093W( CIO io )
        {
            // gIO must be set first, since Initfrm93W reads gIO.slotLocate. InitializeComponent
            // must run before Initfrm93W because that method writes into the controls.
            gIO = io;         
            InitializeComponent();
            Initfrm93W( gIO.slotLocate );         
       }
       
        /// <summary>
        /// Init returning 0 means success; any other value shows the slot and return code, and the
        /// controls stay unfilled. An exception in the try block goes only to the console and skips
        /// the later loads; for example, if ShowConfig throws, the compare and latch tabs stay
        /// empty.
        /// </summary>
        private void Initfrm93W( short slot )
        {
            int ret = -1;
            short version = 0;                     
            ret = pac9093.Init( slot );              
            if( ret == 0 )
            {      
                   try
                   {                   
                        slotIndex = slot;                                                       
                        version = pac9093.FirmwareVersion( slotIndex );                                                
                        // The version is shown in hex, so a value of 0x0105 reads as "105".
                        this.Text = gIO.module.ID +" Firmware = "+ version.ToString("X");
                        txtSlot.Text = slot.ToString();
                        txtFirmware.Text = version.ToString("X");
                        txtLibVer.Text = pac9093.GetLibVersion().ToString("X");
                        txtLibDate.Text = pac9093.GetLibDate();
                        ShowConfig(); 
                        LoadCompareTriggConfig();                      
                        // Runs last among the loads and leaves activated true, which enables the
                        // latch and edge handlers.
                        LoadLatchConfig();
                   }
                   catch( Exception ex )
                   {
                       Console.WriteLine("Exception " + ex.Message );
                   }                                   
             }  
           else
               MessageBox.Show("Slot Error " + slot.ToString() + "Ret= " + ret.ToString() );                                        
       }
       
        /// <summary>
        /// Shared by the three Set Config buttons; the button's Tag ("0", "1" or "2") indexes the
        /// parallel control arrays. A non-numeric preset makes Convert.ToInt32 throw before
        /// anything is written to the module.
        /// </summary>
        private void SetChConfig(object sender, EventArgs e)
        {
            ComboBox[] cboMode = { cboMode0, cboMode1,  cboMode2 };
            TextBox[] txtPreset = { txtPreset0, txtPreset1, txtPreset2 };
            CheckBox[] ckXOR = { ckXOR0, ckXOR1, ckXOR2 };
            ComboBox[] cboFilter = { cboFilter0, cboFilter1, cboFilter2 };
            short ch = short.Parse(((Button)sender).Tag.ToString());
            pac9093.SetPreset( slotIndex, ch, Convert.ToInt32(txtPreset[ch].Text) );
            pac9093.SetChannelMode(slotIndex, ch, cboMode[ch].SelectedIndex);
            if (ckXOR[ch].Checked) pac9093.SetXor(slotIndex, ch, 1);
            else pac9093.SetXor(slotIndex, ch, 0);
            pac9093.SetLowPassFilter(slotIndex, ch, cboFilter[ch].SelectedIndex);
            // Rereads all three channels so the controls show the values the module now reports.
            ShowConfig();
        }
        
        private void cboLatchSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }       
        
        /// <summary>
        /// Shared by the three latch-mode combos; Tag gives the channel. The SelectedIndex follows
        /// the item order: 0 Disable, 1 Reset Latch, 2 Latch.
        /// </summary>
        private void SetExternLatchMode(object sender, EventArgs e)
        {
            if (activated)
            {
                int ch = int.Parse(((ComboBox)sender).Tag.ToString());
                pac9093.SetExTrigMode(slotIndex, ch, (byte)((ComboBox)sender).SelectedIndex);
                // The reload clears activated while it sets the combos, so this handler is not
                // reentered with a write.
                LoadLatchConfig();
            }
        }
        
        
        /// <summary>
        /// Writes the enable flag, first position and distance for each channel in turn. A bad
        /// number for channel 1 throws only after all of channel 0 and channel 1's enable flag were
        /// written.
        /// </summary>
        private void btnSetCompareTrigger_Click(object sender, EventArgs e)
        {
            CheckBox[] ckEnCompare = { ckEnCompare0, ckEnCompare1, ckEnCompare2 };
            TextBox[] txtFirstPos =  { txtFirstPos0, txtFirstPos1, txtFirstPos2 };
            TextBox[] txtDistance =  { txtDistance0, txtDistance1, txtDistance2 };
            for (int ch = 0; ch < 3; ch++)
            {
                if (ckEnCompare[ch].Checked) pac9093.SetTriggerOutConfig(slotIndex, ch, 1);
                else pac9093.SetTriggerOutConfig(slotIndex, ch, 0);
                pac9093.SetFirstTrigPosition(slotIndex, ch, Convert.ToInt32(txtFirstPos[ch].Text));
                pac9093.SetTrigDistance(slotIndex, ch, Convert.ToInt32(txtDistance[ch].Text));
            }
            LoadCompareTriggConfig();
        }
        
        
        private void btnResetNextPos_Click(object sender, EventArgs e)
        {
            // Nothing is reread here; the new next positions appear on the monitor's next pass.
            for (int ch = 0; ch < 3; ch++)
                pac9093.ResetNextPosition(slotIndex, ch);
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
               runFlag = false;
               this.Close();
        }
        
        /// <summary>
        /// Shown fires after the form is first displayed. RunMonitor does not return until runFlag
        /// goes false, so other UI events run only through DoEvents inside its loop.
        /// </summary>
        private void frmI9093W_Shown(object sender, EventArgs e)
        {
            runFlag = true;
            RunMonitor();
        }
        
        private void frmI9093W_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The loop ends at its next check of runFlag, which also covers closing through the
            // title-bar button.
            runFlag = false;
        }
        
        private void cboEdge_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (activated)
            {
                // The index follows the cboEdge item order: 0 Falling Edge, 1 Rising Edge.
                pac9093.SetExSignal(slotIndex, (byte)cboEdge.SelectedIndex);
                LoadLatchConfig();
            }
        }
        
        
        /// <summary>
        /// The mode and filter values that come back are used directly as SelectedIndex. A value
        /// outside the item count (4 modes, 9 filters) makes ComboBox throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ShowConfig()
        {           
            ComboBox[] cboMode = { cboMode0, cboMode1,  cboMode2 };
            TextBox[] txtPreset = { txtPreset0, txtPreset1, txtPreset2 };
            CheckBox[] ckXOR = { ckXOR0, ckXOR1, ckXOR2 };            
            ComboBox[] cboFilter = { cboFilter0, cboFilter1, cboFilter2 };
            
            int preset, xor, MODE, ch, filter;
            preset = xor = MODE = ch = filter = 0;               
            for(ch=0; ch<3; ch++)
            {
                pac9093.ReadChannelMode(slotIndex, ch, ref MODE);  
                cboMode[ch].SelectedIndex = MODE;
                pac9093.GetPreset(slotIndex, ch, ref preset);              
                txtPreset[ch].Text = preset.ToString();
                pac9093.ReadXor(slotIndex, ch, ref xor);
                if( xor == 0 )ckXOR[ch].Checked = false;
                else ckXOR[ch].Checked = true;                             
                pac9093.GetLowPassFilter(slotIndex, ch, ref filter);
                cboFilter[ch].SelectedIndex = filter;              
            }                       
        }
        
        private void LoadCompareTriggConfig()
        {            
            byte enable = 0;
            CheckBox[] ckEnCompare = { ckEnCompare0, ckEnCompare1, ckEnCompare2 };
            TextBox[] txtFirstPos =  { txtFirstPos0, txtFirstPos1, txtFirstPos2 };
            TextBox[] txtDistance =  { txtDistance0, txtDistance1, txtDistance2 };           
            int position = 0;              
            for (int ch = 0; ch < 3; ch++)
            {              
                pac9093.GetTriggerOutConfig(slotIndex, ch, ref enable);
                // Only a value of exactly 1 checks the box; any other value unchecks it.
                if (enable == 1) ckEnCompare[ch].Checked = true;
                else ckEnCompare[ch].Checked = false;

                pac9093.GetFirstTrigPosition(slotIndex, ch, ref position);
                txtFirstPos[ch].Text = position.ToString();

                // position is reused for the distance because the first position has already been
                // copied to text.
                pac9093.GetTrigDistance(slotIndex, ch, ref position);
                txtDistance[ch].Text = position.ToString();
            }                        
        }
        
        private void LoadLatchConfig()
        {            
            ComboBox[] cboExLatchMode = { cboExLatchMode0, cboExLatchMode1,  cboExLatchMode2 };
            byte edge = 0, mode = 0;          
            // Cleared so that the SelectedIndexChanged events raised below do not call the
            // setters.
            activated = false;             
            pac9093.GetExSignal(slotIndex, ref edge);
            cboEdge.SelectedIndex = edge;
            for (int ch = 0; ch < 3; ch++)
            {
                pac9093.GetExTrigMode(slotIndex, ch, ref mode );
                cboExLatchMode[ch].SelectedIndex = mode;
            }
            activated = true;
        }
        
        /// <summary>
        /// The do-while makes at least one pass even if runFlag is already false. encoder is reused
        /// for the count, the latched position and the next position, each copied to text at once.
        /// </summary>
        private void RunMonitor()
        {
            int Index = 0;          
            TextBox[] txtCH = {txtCH00, txtCH01, txtCH02};                        
            TextBox[] txtLatched = { txtLatched0, txtLatched1, txtLatched2 };
            TextBox[] txtNextPos =  {txtNextPos0, txtNextPos1, txtNextPos2 };  
            TextBox[] txtZ = { txtZ0, txtZ1, txtZ2 };   
            int encoder = 0;          
            do
            {               
                for (int i = 0; i < 3; i++)
                {
                    pac9093.ReadEncoder(slotIndex, i, ref encoder);
                    txtCH[i].Text = encoder.ToString();
                                            
                    pac9093.ReadIndex(slotIndex, i, ref Index);
                    txtZ[i].Text = Index.ToString();
                    
                    pac9093.ReadLatchedPosition(slotIndex, i, ref encoder);
                    txtLatched[i].Text = encoder.ToString();
                    
                    pac9093.ReadNextPosition(slotIndex, i, ref encoder);
                    txtNextPos[i].Text = encoder.ToString();
                }
               // Processes pending clicks and closes. Handlers such as Exit run nested inside this
               // call, and the loop stops at the while check after the sleep.
               Application.DoEvents();
               // Gives about 10 refreshes per second; the window cannot respond during each 100 ms
               // sleep.
               System.Threading.Thread.Sleep(100);
            } while(runFlag);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
         // Counts shown in the monitor update to their reset values on the next pass.
         for (int i = 0; i < 8; i++)
         pac9093.ResetEncoder(slotIndex, i);
        }      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the combo-box items sets the index values written to the module. The Tag
        /// strings on the Set Config buttons and the latch combos supply the channel numbers the
        /// handlers parse.
        /// </summary>
        private void InitializeComponent()
        {
            this.Config2 = new Button();
            this.Config1 = new Button();
            this.cboFilter2 = new ComboBox();
            this.label3 = new Label();
            this.cboEdge = new ComboBox();
            this.cboMode2 = new ComboBox();
            this.cboMode1 = new ComboBox();
            this.cboMode0 = new ComboBox();
            this.txtLatched2 = new TextBox();
            this.cboFilter1 = new ComboBox();
            this.label7 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.cboExLatchMode2 = new ComboBox();
            this.cboExLatchMode0 = new ComboBox();
            this.ckXOR0 = new CheckBox();
            this.cboExLatchMode1 = new ComboBox();
            this.txtLatched0 = new TextBox();
            this.cboFilter0 = new ComboBox();
            this.ckXOR1 = new CheckBox();
            this.label18 = new Label();
            this.ckEnCompare0 = new CheckBox();
            this.ckEnCompare1 = new CheckBox();
            this.ckEnCompare2 = new CheckBox();
            this.btnSetCompareTrigger = new Button();
            this.txtDistance0 = new TextBox();
            this.txtDistance1 = new TextBox();
            this.txtDistance2 = new TextBox();
            this.label11 = new Label();
            this.txtFirstPos0 = new TextBox();
            this.txtFirstPos1 = new TextBox();
            this.txtFirstPos2 = new TextBox();
            this.label10 = new Label();
            this.label8 = new Label();
            this.btnResetNextPos = new Button();
            this.txtNextPos0 = new TextBox();
            this.txtNextPos1 = new TextBox();
            this.txtNextPos2 = new TextBox();
            this.tabPage3 = new TabPage();
            this.label14 = new Label();
            this.txtLatched1 = new TextBox();
            this.tabPage2 = new TabPage();
            this.label2 = new Label();
            this.txtFirmware = new TextBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.ckXOR2 = new CheckBox();
            this.label13 = new Label();
            this.txtPreset0 = new TextBox();
            this.Config0 = new Button();
            this.txtPreset1 = new TextBox();
            this.txtPreset2 = new TextBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label4 = new Label();
            this.txtLibVer = new TextBox();
            this.label6 = new Label();
            this.txtLibDate = new TextBox();
            this.label15 = new Label();
            this.label9 = new Label();
            this.txtZ1 = new TextBox();
            this.btnExit = new Button();
            this.txtCH02 = new TextBox();
            this.txtCH01 = new TextBox();
            this.txtCH00 = new TextBox();
            this.txtZ2 = new TextBox();
            this.txtZ0 = new TextBox();
            this.label5 = new Label();
            this.btnReset = new Button();
            this.txtSlot = new TextBox();
            this.label1 = new Label();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Config2
            // 
            this.Config2.Location = new Point(492, 126);
            this.Config2.Name = "Config2";
            this.Config2.Size = new Size(84, 24);
            this.Config2.TabIndex = 251;
            this.Config2.Tag = "2";
            this.Config2.Text = "Set Config";
            this.Config2.Click += new EventHandler(this.SetChConfig);
            // 
            // Config1
            // 
            this.Config1.Location = new Point(492, 93);
            this.Config1.Name = "Config1";
            this.Config1.Size = new Size(84, 24);
            this.Config1.TabIndex = 250;
            this.Config1.Tag = "1";
            this.Config1.Text = "Set Config";
            this.Config1.Click += new EventHandler(this.SetChConfig);
            // 
            // cboFilter2
            // 
            this.cboFilter2.Items.Add("4MHz (No low pass filter)");
            this.cboFilter2.Items.Add("4MHz");
            this.cboFilter2.Items.Add("2MHz");
            this.cboFilter2.Items.Add("1MHz");
            this.cboFilter2.Items.Add("640KHz");
            this.cboFilter2.Items.Add("320KHz");
            this.cboFilter2.Items.Add("160KHz");
            this.cboFilter2.Items.Add("80KHz");
            this.cboFilter2.Items.Add("40KHz");
            this.cboFilter2.Location = new Point(324, 122);
            this.cboFilter2.Name = "cboFilter2";
            this.cboFilter2.Size = new Size(147, 23);
            this.cboFilter2.TabIndex = 244;
            this.cboFilter2.Tag = "2";
            // 
            // label3
            // 
            this.label3.Location = new Point(125, 41);
            this.label3.Name = "label3";
            this.label3.Size = new Size(96, 22);
            this.label3.Text = "Channel Mode";
            // 
            // cboEdge
            // 
            this.cboEdge.Items.Add("Falling Edge");
            this.cboEdge.Items.Add("Rising Edge");
            this.cboEdge.Location = new Point(165, 9);
            this.cboEdge.Name = "cboEdge";
            this.cboEdge.Size = new Size(110, 23);
            this.cboEdge.TabIndex = 262;
            this.cboEdge.SelectedIndexChanged += new EventHandler(this.cboEdge_SelectedIndexChanged);
            // 
            // cboMode2
            // 
            this.cboMode2.Items.Add("Stop");
            this.cboMode2.Items.Add("CW/CCW");
            this.cboMode2.Items.Add("Dir/Pulse");
            this.cboMode2.Items.Add("A/B Phase");
            this.cboMode2.Location = new Point(117, 121);
            this.cboMode2.Name = "cboMode2";
            this.cboMode2.Size = new Size(105, 23);
            this.cboMode2.TabIndex = 247;
            // 
            // cboMode1
            // 
            this.cboMode1.Items.Add("Stop");
            this.cboMode1.Items.Add("CW/CCW");
            this.cboMode1.Items.Add("Dir/Pulse");
            this.cboMode1.Items.Add("A/B Phase");
            this.cboMode1.Location = new Point(117, 92);
            this.cboMode1.Name = "cboMode1";
            this.cboMode1.Size = new Size(105, 23);
            this.cboMode1.TabIndex = 246;
            // 
            // cboMode0
            // 
            this.cboMode0.Items.Add("Stop");
            this.cboMode0.Items.Add("CW/CCW");
            this.cboMode0.Items.Add("Dir/Pulse");
            this.cboMode0.Items.Add("A/B Phase");
            this.cboMode0.Location = new Point(117, 66);
            this.cboMode0.Name = "cboMode0";
            this.cboMode0.Size = new Size(105, 23);
            this.cboMode0.TabIndex = 233;
            // 
            // txtLatched2
            // 
            this.txtLatched2.Location = new Point(165, 127);
            this.txtLatched2.Name = "txtLatched2";
            this.txtLatched2.Size = new Size(110, 23);
            this.txtLatched2.TabIndex = 252;
            // 
            // cboFilter1
            // 
            this.cboFilter1.Items.Add("4MHz (No low pass filter)");
            this.cboFilter1.Items.Add("4MHz");
            this.cboFilter1.Items.Add("2MHz");
            this.cboFilter1.Items.Add("1MHz");
            this.cboFilter1.Items.Add("640KHz");
            this.cboFilter1.Items.Add("320KHz");
            this.cboFilter1.Items.Add("160KHz");
            this.cboFilter1.Items.Add("80KHz");
            this.cboFilter1.Items.Add("40KHz");
            this.cboFilter1.Location = new Point(324, 92);
            this.cboFilter1.Name = "cboFilter1";
            this.cboFilter1.Size = new Size(147, 23);
            this.cboFilter1.TabIndex = 243;
            this.cboFilter1.Tag = "1";
            // 
            // label7
            // 
            this.label7.Location = new Point(334, 42);
            this.label7.Name = "label7";
            this.label7.Size = new Size(120, 18);
            this.label7.Text = "Low Pass Filter";
            // 
            // label22
            // 
            this.label22.Location = new Point(15, 9);
            this.label22.Name = "label22";
            this.label22.Size = new Size(90, 19);
            this.label22.Text = "Latch Signal";
            // 
            // label21
            // 
            this.label21.Location = new Point(15, 43);
            this.label21.Name = "label21";
            this.label21.Size = new Size(131, 17);
            this.label21.Text = "External Latch Mode";
            // 
            // cboExLatchMode2
            // 
            this.cboExLatchMode2.Items.Add("Disable");
            this.cboExLatchMode2.Items.Add("Reset Latch");
            this.cboExLatchMode2.Items.Add("Latch");
            this.cboExLatchMode2.Location = new Point(15, 127);
            this.cboExLatchMode2.Name = "cboExLatchMode2";
            this.cboExLatchMode2.Size = new Size(105, 23);
            this.cboExLatchMode2.TabIndex = 263;
            this.cboExLatchMode2.Tag = "2";
            this.cboExLatchMode2.SelectedIndexChanged += new EventHandler(this.SetExternLatchMode);
            // 
            // cboExLatchMode0
            // 
            this.cboExLatchMode0.Items.Add("Disable");
            this.cboExLatchMode0.Items.Add("Reset Latch");
            this.cboExLatchMode0.Items.Add("Latch");
            this.cboExLatchMode0.Location = new Point(15, 72);
            this.cboExLatchMode0.Name = "cboExLatchMode0";
            this.cboExLatchMode0.Size = new Size(105, 23);
            this.cboExLatchMode0.TabIndex = 261;
            this.cboExLatchMode0.Tag = "0";
            this.cboExLatchMode0.SelectedIndexChanged += new EventHandler(this.SetExternLatchMode);
            // 
            // ckXOR0
            // 
            this.ckXOR0.Location = new Point(235, 64);
            this.ckXOR0.Name = "ckXOR0";
            this.ckXOR0.Size = new Size(83, 24);
            this.ckXOR0.TabIndex = 235;
            this.ckXOR0.Tag = "0";
            this.ckXOR0.Text = "XOR Bit";
            // 
            // cboExLatchMode1
            // 
            this.cboExLatchMode1.Items.Add("Disable");
            this.cboExLatchMode1.Items.Add("Reset Latch");
            this.cboExLatchMode1.Items.Add("Latch");
            this.cboExLatchMode1.Location = new Point(15, 98);
            this.cboExLatchMode1.Name = "cboExLatchMode1";
            this.cboExLatchMode1.Size = new Size(105, 23);
            this.cboExLatchMode1.TabIndex = 262;
            this.cboExLatchMode1.Tag = "1";
            this.cboExLatchMode1.SelectedIndexChanged += new EventHandler(this.SetExternLatchMode);
            // 
            // txtLatched0
            // 
            this.txtLatched0.Location = new Point(165, 74);
            this.txtLatched0.Name = "txtLatched0";
            this.txtLatched0.Size = new Size(110, 23);
            this.txtLatched0.TabIndex = 250;
            // 
            // cboFilter0
            // 
            this.cboFilter0.Items.Add("4MHz (No low pass filter)");
            this.cboFilter0.Items.Add("4MHz");
            this.cboFilter0.Items.Add("2MHz");
            this.cboFilter0.Items.Add("1MHz");
            this.cboFilter0.Items.Add("640KHz");
            this.cboFilter0.Items.Add("320KHz");
            this.cboFilter0.Items.Add("160KHz");
            this.cboFilter0.Items.Add("80KHz");
            this.cboFilter0.Items.Add("40KHz");
            this.cboFilter0.Location = new Point(324, 63);
            this.cboFilter0.Name = "cboFilter0";
            this.cboFilter0.Size = new Size(147, 23);
            this.cboFilter0.TabIndex = 242;
            this.cboFilter0.Tag = "0";
            // 
            // ckXOR1
            // 
            this.ckXOR1.Location = new Point(235, 92);
            this.ckXOR1.Name = "ckXOR1";
            this.ckXOR1.Size = new Size(83, 24);
            this.ckXOR1.TabIndex = 236;
            this.ckXOR1.Tag = "1";
            this.ckXOR1.Text = "XOR Bit";
            // 
            // label18
            // 
            this.label18.Location = new Point(7, 37);
            this.label18.Name = "label18";
            this.label18.Size = new Size(54, 22);
            this.label18.Text = "Enable";
            // 
            // ckEnCompare0
            // 
            this.ckEnCompare0.Location = new Point(19, 63);
            this.ckEnCompare0.Name = "ckEnCompare0";
            this.ckEnCompare0.Size = new Size(29, 24);
            this.ckEnCompare0.TabIndex = 277;
            this.ckEnCompare0.Tag = "0";
            // 
            // ckEnCompare1
            // 
            this.ckEnCompare1.Location = new Point(19, 91);
            this.ckEnCompare1.Name = "ckEnCompare1";
            this.ckEnCompare1.Size = new Size(29, 24);
            this.ckEnCompare1.TabIndex = 278;
            this.ckEnCompare1.Tag = "1";
            // 
            // ckEnCompare2
            // 
            this.ckEnCompare2.Location = new Point(19, 120);
            this.ckEnCompare2.Name = "ckEnCompare2";
            this.ckEnCompare2.Size = new Size(29, 24);
            this.ckEnCompare2.TabIndex = 279;
            this.ckEnCompare2.Tag = "2";
            // 
            // btnSetCompareTrigger
            // 
            this.btnSetCompareTrigger.Location = new Point(19, 161);
            this.btnSetCompareTrigger.Name = "btnSetCompareTrigger";
            this.btnSetCompareTrigger.Size = new Size(304, 28);
            this.btnSetCompareTrigger.TabIndex = 270;
            this.btnSetCompareTrigger.Text = "Set Compare Trigger Out";
            this.btnSetCompareTrigger.Click += new EventHandler(this.btnSetCompareTrigger_Click);
            // 
            // txtDistance0
            // 
            this.txtDistance0.Location = new Point(206, 64);
            this.txtDistance0.Name = "txtDistance0";
            this.txtDistance0.Size = new Size(117, 23);
            this.txtDistance0.TabIndex = 266;
            // 
            // txtDistance1
            // 
            this.txtDistance1.Location = new Point(206, 93);
            this.txtDistance1.Name = "txtDistance1";
            this.txtDistance1.Size = new Size(117, 23);
            this.txtDistance1.TabIndex = 267;
            // 
            // txtDistance2
            // 
            this.txtDistance2.Location = new Point(206, 122);
            this.txtDistance2.Name = "txtDistance2";
            this.txtDistance2.Size = new Size(117, 23);
            this.txtDistance2.TabIndex = 268;
            // 
            // label11
            // 
            this.label11.Location = new Point(206, 37);
            this.label11.Name = "label11";
            this.label11.Size = new Size(107, 24);
            this.label11.Text = "Trigger Distance";
            // 
            // txtFirstPos0
            // 
            this.txtFirstPos0.Location = new Point(79, 64);
            this.txtFirstPos0.Name = "txtFirstPos0";
            this.txtFirstPos0.Size = new Size(121, 23);
            this.txtFirstPos0.TabIndex = 261;
            // 
            // txtFirstPos1
            // 
            this.txtFirstPos1.Location = new Point(79, 93);
            this.txtFirstPos1.Name = "txtFirstPos1";
            this.txtFirstPos1.Size = new Size(121, 23);
            this.txtFirstPos1.TabIndex = 262;
            // 
            // txtFirstPos2
            // 
            this.txtFirstPos2.Location = new Point(79, 122);
            this.txtFirstPos2.Name = "txtFirstPos2";
            this.txtFirstPos2.Size = new Size(121, 23);
            this.txtFirstPos2.TabIndex = 263;
            // 
            // label10
            // 
            this.label10.Location = new Point(72, 37);
            this.label10.Name = "label10";
            this.label10.Size = new Size(133, 24);
            this.label10.Text = "First Trigger Position";
            // 
            // label8
            // 
            this.label8.Location = new Point(165, 52);
            this.label8.Name = "label8";
            this.label8.Size = new Size(110, 24);
            this.label8.Text = "Latched Encoder";
            // 
            // btnResetNextPos
            // 
            this.btnResetNextPos.Location = new Point(359, 161);
            this.btnResetNextPos.Name = "btnResetNextPos";
            this.btnResetNextPos.Size = new Size(133, 28);
            this.btnResetNextPos.TabIndex = 259;
            this.btnResetNextPos.Text = "Reset Next Position";
            this.btnResetNextPos.Click += new EventHandler(this.btnResetNextPos_Click);
            // 
            // txtNextPos0
            // 
            this.txtNextPos0.Location = new Point(359, 64);
            this.txtNextPos0.Name = "txtNextPos0";
            this.txtNextPos0.Size = new Size(133, 23);
            this.txtNextPos0.TabIndex = 255;
            // 
            // txtNextPos1
            // 
            this.txtNextPos1.Location = new Point(359, 93);
            this.txtNextPos1.Name = "txtNextPos1";
            this.txtNextPos1.Size = new Size(133, 23);
            this.txtNextPos1.TabIndex = 256;
            // 
            // txtNextPos2
            // 
            this.txtNextPos2.Location = new Point(359, 122);
            this.txtNextPos2.Name = "txtNextPos2";
            this.txtNextPos2.Size = new Size(133, 23);
            this.txtNextPos2.TabIndex = 257;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.ckEnCompare0);
            this.tabPage3.Controls.Add(this.ckEnCompare1);
            this.tabPage3.Controls.Add(this.ckEnCompare2);
            this.tabPage3.Controls.Add(this.btnSetCompareTrigger);
            this.tabPage3.Controls.Add(this.txtDistance0);
            this.tabPage3.Controls.Add(this.txtDistance1);
            this.tabPage3.Controls.Add(this.txtDistance2);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.txtFirstPos0);
            this.tabPage3.Controls.Add(this.txtFirstPos1);
            this.tabPage3.Controls.Add(this.txtFirstPos2);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.btnResetNextPos);
            this.tabPage3.Controls.Add(this.txtNextPos0);
            this.tabPage3.Controls.Add(this.txtNextPos1);
            this.tabPage3.Controls.Add(this.txtNextPos2);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(588, 270);
            this.tabPage3.Text = "Compared Trigger Out";
            // 
            // label14
            // 
            this.label14.Location = new Point(359, 37);
            this.label14.Name = "label14";
            this.label14.Size = new Size(133, 24);
            this.label14.Text = "Next Trigger Position";
            // 
            // txtLatched1
            // 
            this.txtLatched1.Location = new Point(165, 101);
            this.txtLatched1.Name = "txtLatched1";
            this.txtLatched1.Size = new Size(110, 23);
            this.txtLatched1.TabIndex = 251;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cboEdge);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.cboExLatchMode2);
            this.tabPage2.Controls.Add(this.cboExLatchMode0);
            this.tabPage2.Controls.Add(this.cboExLatchMode1);
            this.tabPage2.Controls.Add(this.txtLatched2);
            this.tabPage2.Controls.Add(this.txtLatched0);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtLatched1);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(588, 270);
            this.tabPage2.Text = "Encoder Latch";
            // 
            // label2
            // 
            this.label2.Location = new Point(35, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 24);
            this.label2.Text = "Firmware Version";
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new Point(168, 55);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new Size(56, 23);
            this.txtFirmware.TabIndex = 265;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(268, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(596, 299);
            this.tabControl1.TabIndex = 270;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Config2);
            this.tabPage1.Controls.Add(this.Config1);
            this.tabPage1.Controls.Add(this.cboFilter2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cboMode2);
            this.tabPage1.Controls.Add(this.cboMode1);
            this.tabPage1.Controls.Add(this.cboMode0);
            this.tabPage1.Controls.Add(this.cboFilter1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.ckXOR0);
            this.tabPage1.Controls.Add(this.cboFilter0);
            this.tabPage1.Controls.Add(this.ckXOR1);
            this.tabPage1.Controls.Add(this.ckXOR2);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtPreset0);
            this.tabPage1.Controls.Add(this.Config0);
            this.tabPage1.Controls.Add(this.txtPreset1);
            this.tabPage1.Controls.Add(this.txtPreset2);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(588, 270);
            this.tabPage1.Text = "Basic Config";
            // 
            // ckXOR2
            // 
            this.ckXOR2.Location = new Point(235, 121);
            this.ckXOR2.Name = "ckXOR2";
            this.ckXOR2.Size = new Size(83, 24);
            this.ckXOR2.TabIndex = 237;
            this.ckXOR2.Tag = "2";
            this.ckXOR2.Text = "XOR Bit";
            // 
            // label13
            // 
            this.label13.Location = new Point(3, 42);
            this.label13.Name = "label13";
            this.label13.Size = new Size(90, 18);
            this.label13.Text = "Preset Value ";
            // 
            // txtPreset0
            // 
            this.txtPreset0.Location = new Point(3, 66);
            this.txtPreset0.Name = "txtPreset0";
            this.txtPreset0.Size = new Size(108, 23);
            this.txtPreset0.TabIndex = 238;
            this.txtPreset0.Text = "0";
            // 
            // Config0
            // 
            this.Config0.Location = new Point(492, 62);
            this.Config0.Name = "Config0";
            this.Config0.Size = new Size(84, 24);
            this.Config0.TabIndex = 241;
            this.Config0.Tag = "0";
            this.Config0.Text = "Set Config";
            this.Config0.Click += new EventHandler(this.SetChConfig);
            // 
            // txtPreset1
            // 
            this.txtPreset1.Location = new Point(3, 93);
            this.txtPreset1.Name = "txtPreset1";
            this.txtPreset1.Size = new Size(108, 23);
            this.txtPreset1.TabIndex = 239;
            this.txtPreset1.Text = "0";
            // 
            // txtPreset2
            // 
            this.txtPreset2.Location = new Point(3, 122);
            this.txtPreset2.Name = "txtPreset2";
            this.txtPreset2.Size = new Size(108, 23);
            this.txtPreset2.TabIndex = 240;
            this.txtPreset2.Text = "0";
            // 
            // label16
            // 
            this.label16.Location = new Point(18, 159);
            this.label16.Name = "label16";
            this.label16.Size = new Size(42, 28);
            this.label16.Text = "CH:01";
            // 
            // label17
            // 
            this.label17.Location = new Point(18, 130);
            this.label17.Name = "label17";
            this.label17.Size = new Size(42, 28);
            this.label17.Text = "CH:00";
            // 
            // label4
            // 
            this.label4.Location = new Point(207, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(95, 18);
            this.label4.Text = "Library Version";
            // 
            // txtLibVer
            // 
            this.txtLibVer.Location = new Point(308, 6);
            this.txtLibVer.Name = "txtLibVer";
            this.txtLibVer.ReadOnly = true;
            this.txtLibVer.Size = new Size(75, 23);
            this.txtLibVer.TabIndex = 263;
            // 
            // label6
            // 
            this.label6.Location = new Point(419, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(88, 21);
            this.label6.Text = "Library Date";
            // 
            // txtLibDate
            // 
            this.txtLibDate.Location = new Point(513, 7);
            this.txtLibDate.Name = "txtLibDate";
            this.txtLibDate.ReadOnly = true;
            this.txtLibDate.Size = new Size(65, 23);
            this.txtLibDate.TabIndex = 264;
            // 
            // label15
            // 
            this.label15.Location = new Point(18, 188);
            this.label15.Name = "label15";
            this.label15.Size = new Size(42, 28);
            this.label15.Text = "CH:02";
            // 
            // label9
            // 
            this.label9.Location = new Point(196, 104);
            this.label9.Name = "label9";
            this.label9.Size = new Size(59, 24);
            this.label9.Text = "Z_Index";
            // 
            // txtZ1
            // 
            this.txtZ1.Location = new Point(215, 159);
            this.txtZ1.Name = "txtZ1";
            this.txtZ1.Size = new Size(27, 23);
            this.txtZ1.TabIndex = 268;
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(66, 270);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(133, 22);
            this.btnExit.TabIndex = 261;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // txtCH02
            // 
            this.txtCH02.Location = new Point(66, 188);
            this.txtCH02.Name = "txtCH02";
            this.txtCH02.Size = new Size(133, 23);
            this.txtCH02.TabIndex = 260;
            // 
            // txtCH01
            // 
            this.txtCH01.Location = new Point(66, 159);
            this.txtCH01.Name = "txtCH01";
            this.txtCH01.Size = new Size(133, 23);
            this.txtCH01.TabIndex = 259;
            // 
            // txtCH00
            // 
            this.txtCH00.Location = new Point(66, 130);
            this.txtCH00.Name = "txtCH00";
            this.txtCH00.Size = new Size(133, 23);
            this.txtCH00.TabIndex = 258;
            // 
            // txtZ2
            // 
            this.txtZ2.Location = new Point(215, 188);
            this.txtZ2.Name = "txtZ2";
            this.txtZ2.Size = new Size(27, 23);
            this.txtZ2.TabIndex = 269;
            // 
            // txtZ0
            // 
            this.txtZ0.Location = new Point(215, 130);
            this.txtZ0.Name = "txtZ0";
            this.txtZ0.Size = new Size(27, 23);
            this.txtZ0.TabIndex = 267;
            // 
            // label5
            // 
            this.label5.Location = new Point(87, 106);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 24);
            this.label5.Text = "Encoder Value";
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(66, 227);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(133, 28);
            this.btnReset.TabIndex = 266;
            this.btnReset.Text = "Reset Encoder";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new Point(99, 6);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.Size = new Size(74, 23);
            this.txtSlot.TabIndex = 279;
            // 
            // label1
            // 
            this.label1.Location = new Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 18);
            this.label1.Text = "Slot Index";
            // 
            // frmI9093W
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(931, 455);
            this.Controls.Add(this.txtSlot);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFirmware);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLibVer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLibDate);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtZ1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtCH02);
            this.Controls.Add(this.txtCH01);
            this.Controls.Add(this.txtCH00);
            this.Controls.Add(this.txtZ2);
            this.Controls.Add(this.txtZ0);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnReset);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmI9093W";
            this.Text = "frmI9093W";
            this.Shown += new EventHandler(this.frmI9093W_Shown);
            this.FormClosed += new FormClosedEventHandler(this.frmI9093W_FormClosed);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
