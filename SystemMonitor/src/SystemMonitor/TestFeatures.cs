/*
 * Builds a test window that injects simulated pack readings onto the CAN bus through
 * Program.Pack.CanBus. Two lists, BcmKeys and Cells, hold the target BCM ids and zero-based cell
 * indexes; the constructor seeds them from pack data and CheckBoxControl edits them. Each Set
 * button reads its NumericUpDown, packs the value into an 8-byte frame and writes one frame per
 * listed BCM, and for voltage and temperature one per listed cell too. Sliders and number boxes
 * mirror each other, and releasing a slider presses the matching Set button. A timer resends the
 * stored current value while On was the last switch press and repeat is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZaltaLia;

namespace SystemMonitor
{
    public class TestFeatures : Form
    {
        enum TestType { OnOff, Voltage, Temperature, Analog }

        /// <summary>
        /// Tag of the last On/Off button pressed, 1 or 0. It starts at 0, so the timer cannot start
        /// before On is pressed.
        /// </summary>
        uint num;
        /// <summary>
        /// CAN ids that the On/Off, voltage, temperature and analog frames are addressed to. An
        /// empty list means those buttons send nothing.
        /// </summary>
        List<uint> BcmKeys = new List<uint>();
        /// <summary>
        /// Zero-based cell indexes that voltage and temperature frames address. Each listed BCM
        /// gets one frame per entry.
        /// </summary>
        List<uint> Cells = new List<uint>();

        private IContainer components;
        private GroupBox gbTestFramework;
        private TrackBar tbrAnalog;
        private TrackBar tbrCurrent;
        private TrackBar tbrVoltage;
        private TrackBar tbrTemperature;
        private Button btnAnalog;
        private NumericUpDown nudAnalog;
        private Panel pnlAnalog;
        private RadioButton rbChargeIn2;
        private RadioButton rbChargeIn1;
        private RadioButton rbTherm;
        private Label label3;
        private Label label2;
        private Label label1;
        private Button btnTemperature;
        private Button btnCurrent;
        private Button btnVoltage;
        private NumericUpDown nudCurrent;
        private NumericUpDown nudTemperature;
        private NumericUpDown nudVoltage;
        private Panel pnlCells;
        private CheckBox chbCellAll;
        private CheckBox chbCell9;
        private CheckBox chbCell12;
        private CheckBox chbCell10;
        private CheckBox chbCell11;
        private CheckBox chbCell5;
        private CheckBox chbCell8;
        private CheckBox chbCell6;
        private CheckBox chbCell7;
        private CheckBox chbCell1;
        private CheckBox chbCell4;
        private CheckBox chbCell2;
        private CheckBox chbCell3;
        private Panel pnlBcms;
        private CheckBox chb1C2;
        private CheckBox chbAll;
        private CheckBox chb102;
        private CheckBox chb122;
        private CheckBox chb112;
        private Button btnOff;
        private Button btnOn;
        private CheckBox chbRepeatCurrentMessage;
        /// <summary>
        /// No Interval is set in the designer, so it runs at the WinForms Timer default. Tick runs
        /// on the UI thread, so it shares curr with btnCurrent_Click without locking.
        /// </summary>
        private Timer sendCurrentMesage;

        public TestFeatures()
        {
            // Must run first, because both loops below read the designer's Visible and Tag values.
            InitializeComponent();

            // Only boxes hidden in the designer are checked here. Their Tag is the BCM CAN id in
            // decimal, e.g. "450" is 0x1C2. A box stays hidden unless the pack has that id.
            pnlBcms.Controls.OfType<CheckBox>().Where(c => !c.Visible).ToList().ForEach(ch =>
            {
                if (!ch.Name.Contains("All"))
                {
                    uint id = uint.Parse(ch.Tag.ToString());
                    if (Program.Pack.Bcms.ContainsKey(id))
                    {
                        ch.Visible = true;
                        BcmKeys.Add(id);
                    }
                }
            });

            pnlCells.Controls.OfType<CheckBox>().Where(c => !c.Visible).ToList().ForEach(ch =>
            {
                if (!ch.Name.Contains("All"))
                {
                    uint id = uint.Parse(ch.Tag.ToString());
                    // Cell tags are zero-based, and each BMS counts for four cells. With BmsCount
                    // 3 the limit is 12, so tags 8 to 11 (Cells 9 to 12) are shown.
                    if (id < Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsCount * 4/*cellcount*/)
                    {
                        ch.Visible = true;
                        Cells.Add(id);
                    }
                }
            });
        }

        /// <summary>
        /// This handler is wired to Click, so Checked already holds the new state when it runs.
        /// Ticking "All" rebuilds the list from every visible box of the same panel and unticks
        /// them; unticking it empties the list. Ticking a single box while "All" is on empties the
        /// list first, so the selection restarts from that box.
        /// </summary>
        private void CheckBoxControl(object sender, EventArgs e)
        {
            CheckBox check = (CheckBox)sender;
            var similar = check.Parent.Controls.OfType<CheckBox>().ToList();
            // The panel name picks the list. pnlBcms maps to BcmKeys, and any other parent maps to
            // Cells.
            var list = check.Parent.Name.Contains("Bcms") ? BcmKeys : Cells;

            if (check.Name.Contains("All") && check.Checked)
            {
                list.Clear();
                similar.ForEach(c =>
                {
                    if (c.Visible && c.Name != check.Name)
                    {
                        c.Checked = false;
                        list.Add(uint.Parse(c.Tag.ToString()));
                    }
                });
            }
            else if (check.Name.Contains("All"))
            {
                list.Clear();
            }
            else
            {
                // Every panel wired to this handler holds exactly one box whose name contains
                // "All".
                var All = similar.Where(c => c.Name.Contains("All")).Select(ch => ch).First();
                if (All.Checked)
                {
                    list.Clear();
                    All.Checked = false;
                }

                uint id = uint.Parse(check.Tag.ToString());
                if (check.Checked) { list.Add(id); }
                else { list.Remove(id); }
            }
        }

        private void btnOnOff_Click(object sender, EventArgs e)
        {
            // The value is kept in the field so that chbRepeatCurrentMessage_CheckedChanged can
            // reuse it later.
            num = uint.Parse(((Button)sender).Tag.ToString());
            BcmKeys.ForEach(id =>
            {
                // The payload is fixed except byte 2, which carries the button's Tag: 1 for On, 0
                // for Off. Every ticked BCM gets the same frame.
                FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(id, new byte[] { 0xF3, 0x00, (byte)num, 0x00, 0x00, 0x00, 0x00, 0xFB });
                Program.Pack.CanBus.WriteMessage(ref msg);
            });

            // Only On with repeat ticked starts the timer. Off always stops it, so current frames
            // repeat only while the pack is switched on.
            if (Convert.ToBoolean(num) && chbRepeatCurrentMessage.Checked)
            {
                sendCurrentMesage.Start();
            }
            else
            {
                sendCurrentMesage.Stop();
            }
        }

        private void btnVoltage_Click(object sender, EventArgs e)
        {
            // nudVoltage allows 0.00 to 5.00 with two decimals, so volt stays within 0 to 500 and
            // fits the two bytes below.
            uint volt = (uint)(nudVoltage.Value * 100);
            BcmKeys.ForEach(id =>
            {
                Cells.ForEach(cell =>
                {
                    // Byte 2 is the module (cell / 4) and byte 3 the cell within it (cell % 4), so
                    // tag 9 gives 2, 1. The voltage goes in hundredths, high byte first: 3.35 V is
                    // 335, which is 0x01, 0x4F.
                    FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(id, new byte[] { 0xF3, 0x01, (byte)(cell / 4), (byte)(cell % 4), (byte)((volt >> 8) & 0xFF), (byte)(volt & 0xFF), 0x00, 0xFB });
                    Program.Pack.CanBus.WriteMessage(ref msg);
                    // A 20 ms pause follows every frame. This blocks the UI thread for BCMs ×
                    // cells × 20 ms.
                    Helpers.Sleep(20);
                });
            });
        }

        private void btnTemperature_Click(object sender, EventArgs e)
        {
            // Offset by 50 so the range -50..205 fits one byte as 0..255.
            uint temp = (uint)(nudTemperature.Value + 50);
            BcmKeys.ForEach(id =>
            {
                Cells.ForEach(cell =>
                {
                    // Same addressing as the voltage frame, with command byte 0x02 and a single
                    // value byte. For 78 the byte is 128.
                    FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(id, new byte[] { 0xF3, 0x02, (byte)(cell / 4), (byte)(cell % 4), (byte)(temp & 0xFF), 0x00, 0x00, 0xFB });
                    Program.Pack.CanBus.WriteMessage(ref msg);
                    Helpers.Sleep(20);
                });
            });
        }

        private void btnAnalog_Click(object sender, EventArgs e)
        {
            // nudAnalog ranges from 0 to 65535, so the value fits the two bytes of the frame, high
            // byte first. For example, 1000 is sent as 0x03, 0xE8.
            uint analog = (uint)nudAnalog.Value;
            // The Tag of the checked radio button selects the input (0, 4 or 5). First() throws if
            // none is checked, and Charge In 2 starts checked.
            int type = int.Parse(pnlAnalog.Controls.OfType<RadioButton>().Where(rb => rb.Checked).Select(r => r.Tag).First().ToString());

            BcmKeys.ForEach(id =>
            {
                // Byte 2 carries the input code instead of a module and cell. There is one frame
                // per BCM and no pause between frames.
                FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(id, new byte[] { 0xF3, 0x03, (byte)type, (byte)((analog >> 8) & 0xFF), (byte)(analog & 0xFF), 0x00, 0x00, 0xFB });
                Program.Pack.CanBus.WriteMessage(ref msg);
            });
        }

        /// <summary>
        /// 10000 encodes 0 A, so the timer sends zero current until Set Curr is pressed.
        /// </summary>
        uint curr = 10000;
        private void btnCurrent_Click(object sender, EventArgs e)
        {
            // Tenths of an ampere offset by 10000: -1000 A is 0 and 1000 A is 20000. For 12.5 A
            // the value is 10125, sent as 0x27, 0x8D. With repeat ticked, only the value is stored
            // and the timer sends it.
            curr = (uint)(nudCurrent.Value * 10 + 10000);
            // With repeat unticked, exactly one frame is sent here, and the timer does not resend
            // it.
            if (!chbRepeatCurrentMessage.Checked)
            {
                // This frame ignores BcmKeys and always goes to id 0x1C4. The 0x08 trailer differs
                // from the 0xF3 to 0xFB framing used by the other commands.
                FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(0x1C4, new byte[] { (byte)((curr >> 8) & 0xFF), (byte)(curr & 0xFF), 0x00, 0x00, 0x00, 0x00, 0x00, 0x08 });
                Program.Pack.CanBus.WriteMessage(ref msg);
            }
        }

        private void SliderMouseRelease(object sender, MouseEventArgs e)
        {
            string type = ((TrackBar)sender).Tag.ToString();
            // The slider Tag must be part of its button's name: Volt, Temp, Curr, Analog.
            var button = gbTestFramework.Controls.OfType<Button>().Where(b => b.Name.Contains(type)).FirstOrDefault();
            // FirstOrDefault gives null when no button name contains the Tag, which would make
            // this call throw. By the time of release, SliderValue has already updated the number
            // box that the clicked handler reads.
            button.PerformClick();
        }

        private void SliderValue(object sender, EventArgs e)
        {
            var slider = (TrackBar)sender;
            // Tags are compared as references, which matches because the designer's equal string
            // literals are interned. The slider holds hundredths for voltage and tenths for
            // current.
            var nud = gbTestFramework.Controls.OfType<NumericUpDown>().Where(n => n.Tag == slider.Tag).FirstOrDefault();
            if (nud.Tag.ToString() == "Volt")
            {
                // The slider runs from 0 to 500, so 335 gives 3.35. The current slider runs from
                // -10000 to 10000, giving -1000.0 to 1000.0, which matches the nudCurrent limits.
                nud.Value = (decimal)slider.Value / 100;
            }
            else if (nud.Tag.ToString() == "Curr")
            {
                nud.Value = (decimal)slider.Value / 10;
            }
            else
            {
                // Temperature (-50 to 205) and analog (0 to 65535) use the same scale on the
                // slider and the box.
                nud.Value = slider.Value;
            }
        }

        private void NudValue(object sender, EventArgs e)
        {
            var nud = (NumericUpDown)sender;
            // Setting the slider fires SliderValue back. It stops because ValueChanged fires only
            // when the value really changes.
            var slider = gbTestFramework.Controls.OfType<TrackBar>().Where(s => s.Tag == nud.Tag).FirstOrDefault();
            if (slider.Tag.ToString() == "Volt")
            {
                // Two decimal places make the product a whole number, so the int cast loses
                // nothing. For example, 3.35 becomes 335.
                slider.Value = (int)(nud.Value * 100);
            }
            else if (slider.Tag.ToString() == "Curr")
            {
                // One decimal place gives whole tenths. For example, -12.5 becomes -125, inside
                // the slider's -10000 to 10000 range.
                slider.Value = (int)(nud.Value * 10);
            }
            else
            {
                slider.Value = (int)nud.Value;
            }
        }

        private void sendCurrentMesage_Tick(object sender, EventArgs e)
        {
            // Resends the most recent curr. Until Set Curr is pressed, that value is 10000, which
            // encodes 0 A.
            FluxCANMessage msg = Program.Pack.CanBus.CreateMessage(0x1C4, new byte[] { (byte)((curr >> 8) & 0xFF), (byte)(curr & 0xFF), 0x00, 0x00, 0x00, 0x00, 0x00, 0x08 });
            Program.Pack.CanBus.WriteMessage(ref msg);
        }

        private void chbRepeatCurrentMessage_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as in btnOnOff_Click. num keeps the last On/Off press, so ticking repeat
            // after On resumes sending.
            if (Convert.ToBoolean(num) && chbRepeatCurrentMessage.Checked)
            {
                sendCurrentMesage.Start();
            }
            else
            {
                sendCurrentMesage.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The timer was created with this container, so disposing the container releases
                // the timer as well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers read the Tags set here: BCM boxes hold decimal CAN ids, cell boxes hold
        /// zero-based indexes, radio buttons hold input codes, and each slider shares a string Tag
        /// with its number box. The "All" boxes have no Tag and are told apart by name. They start
        /// checked. The constructor can only add boxes that start hidden here: Cell 9 to Cell 12
        /// and the 0x102, 0x112 and 0x122 boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbTestFramework = new GroupBox();
            this.chbRepeatCurrentMessage = new CheckBox();
            this.tbrAnalog = new TrackBar();
            this.tbrCurrent = new TrackBar();
            this.tbrVoltage = new TrackBar();
            this.tbrTemperature = new TrackBar();
            this.btnAnalog = new Button();
            this.nudAnalog = new NumericUpDown();
            this.pnlAnalog = new Panel();
            this.rbChargeIn2 = new RadioButton();
            this.rbChargeIn1 = new RadioButton();
            this.rbTherm = new RadioButton();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnTemperature = new Button();
            this.btnCurrent = new Button();
            this.btnVoltage = new Button();
            this.nudCurrent = new NumericUpDown();
            this.nudTemperature = new NumericUpDown();
            this.nudVoltage = new NumericUpDown();
            this.pnlCells = new Panel();
            this.chbCellAll = new CheckBox();
            this.chbCell9 = new CheckBox();
            this.chbCell12 = new CheckBox();
            this.chbCell10 = new CheckBox();
            this.chbCell11 = new CheckBox();
            this.chbCell5 = new CheckBox();
            this.chbCell8 = new CheckBox();
            this.chbCell6 = new CheckBox();
            this.chbCell7 = new CheckBox();
            this.chbCell1 = new CheckBox();
            this.chbCell4 = new CheckBox();
            this.chbCell2 = new CheckBox();
            this.chbCell3 = new CheckBox();
            this.pnlBcms = new Panel();
            this.chb1C2 = new CheckBox();
            this.chbAll = new CheckBox();
            this.chb102 = new CheckBox();
            this.chb122 = new CheckBox();
            this.chb112 = new CheckBox();
            this.btnOff = new Button();
            this.btnOn = new Button();
            this.sendCurrentMesage = new Timer(this.components);
            this.gbTestFramework.SuspendLayout();
            ((ISupportInitialize)(this.tbrAnalog)).BeginInit();
            ((ISupportInitialize)(this.tbrCurrent)).BeginInit();
            ((ISupportInitialize)(this.tbrVoltage)).BeginInit();
            ((ISupportInitialize)(this.tbrTemperature)).BeginInit();
            ((ISupportInitialize)(this.nudAnalog)).BeginInit();
            this.pnlAnalog.SuspendLayout();
            ((ISupportInitialize)(this.nudCurrent)).BeginInit();
            ((ISupportInitialize)(this.nudTemperature)).BeginInit();
            ((ISupportInitialize)(this.nudVoltage)).BeginInit();
            this.pnlCells.SuspendLayout();
            this.pnlBcms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTestFramework
            // 
            this.gbTestFramework.Controls.Add(this.chbRepeatCurrentMessage);
            this.gbTestFramework.Controls.Add(this.tbrAnalog);
            this.gbTestFramework.Controls.Add(this.tbrCurrent);
            this.gbTestFramework.Controls.Add(this.tbrVoltage);
            this.gbTestFramework.Controls.Add(this.tbrTemperature);
            this.gbTestFramework.Controls.Add(this.btnAnalog);
            this.gbTestFramework.Controls.Add(this.nudAnalog);
            this.gbTestFramework.Controls.Add(this.pnlAnalog);
            this.gbTestFramework.Controls.Add(this.label3);
            this.gbTestFramework.Controls.Add(this.label2);
            this.gbTestFramework.Controls.Add(this.label1);
            this.gbTestFramework.Controls.Add(this.btnTemperature);
            this.gbTestFramework.Controls.Add(this.btnCurrent);
            this.gbTestFramework.Controls.Add(this.btnVoltage);
            this.gbTestFramework.Controls.Add(this.nudCurrent);
            this.gbTestFramework.Controls.Add(this.nudTemperature);
            this.gbTestFramework.Controls.Add(this.nudVoltage);
            this.gbTestFramework.Controls.Add(this.pnlCells);
            this.gbTestFramework.Controls.Add(this.pnlBcms);
            this.gbTestFramework.Controls.Add(this.btnOff);
            this.gbTestFramework.Controls.Add(this.btnOn);
            this.gbTestFramework.Location = new Point(12, 12);
            this.gbTestFramework.Name = "gbTestFramework";
            this.gbTestFramework.Size = new Size(316, 426);
            this.gbTestFramework.TabIndex = 1;
            this.gbTestFramework.TabStop = false;
            this.gbTestFramework.Text = "Test Framework Controls";
            // 
            // chbRepeatCurrentMessage
            // 
            this.chbRepeatCurrentMessage.AutoSize = true;
            this.chbRepeatCurrentMessage.Checked = true;
            this.chbRepeatCurrentMessage.CheckState = CheckState.Checked;
            this.chbRepeatCurrentMessage.Location = new Point(128, 295);
            this.chbRepeatCurrentMessage.Name = "chbRepeatCurrentMessage";
            this.chbRepeatCurrentMessage.Size = new Size(140, 17);
            this.chbRepeatCurrentMessage.TabIndex = 24;
            this.chbRepeatCurrentMessage.Text = "Repeat Current Sending";
            this.chbRepeatCurrentMessage.UseVisualStyleBackColor = true;
            this.chbRepeatCurrentMessage.CheckedChanged += new EventHandler(this.chbRepeatCurrentMessage_CheckedChanged);
            // 
            // tbrAnalog
            // 
            this.tbrAnalog.LargeChange = 100;
            this.tbrAnalog.Location = new Point(209, 347);
            this.tbrAnalog.Maximum = 65535;
            this.tbrAnalog.Name = "tbrAnalog";
            this.tbrAnalog.Orientation = Orientation.Vertical;
            this.tbrAnalog.Size = new Size(45, 72);
            this.tbrAnalog.TabIndex = 23;
            this.tbrAnalog.Tag = "Analog";
            this.tbrAnalog.ValueChanged += new EventHandler(this.SliderValue);
            this.tbrAnalog.MouseUp += new MouseEventHandler(this.SliderMouseRelease);
            // 
            // tbrCurrent
            // 
            this.tbrCurrent.LargeChange = 10;
            this.tbrCurrent.Location = new Point(97, 274);
            this.tbrCurrent.Maximum = 10000;
            this.tbrCurrent.Minimum = -10000;
            this.tbrCurrent.Name = "tbrCurrent";
            this.tbrCurrent.Orientation = Orientation.Vertical;
            this.tbrCurrent.Size = new Size(45, 72);
            this.tbrCurrent.TabIndex = 22;
            this.tbrCurrent.Tag = "Curr";
            this.tbrCurrent.Value = 5;
            this.tbrCurrent.ValueChanged += new EventHandler(this.SliderValue);
            this.tbrCurrent.MouseUp += new MouseEventHandler(this.SliderMouseRelease);
            // 
            // tbrVoltage
            // 
            this.tbrVoltage.LargeChange = 10;
            this.tbrVoltage.Location = new Point(97, 192);
            this.tbrVoltage.Maximum = 500;
            this.tbrVoltage.Name = "tbrVoltage";
            this.tbrVoltage.Orientation = Orientation.Vertical;
            this.tbrVoltage.Size = new Size(45, 72);
            this.tbrVoltage.TabIndex = 21;
            this.tbrVoltage.Tag = "Volt";
            this.tbrVoltage.Value = 335;
            this.tbrVoltage.ValueChanged += new EventHandler(this.SliderValue);
            this.tbrVoltage.MouseUp += new MouseEventHandler(this.SliderMouseRelease);
            // 
            // tbrTemperature
            // 
            this.tbrTemperature.Location = new Point(265, 192);
            this.tbrTemperature.Maximum = 205;
            this.tbrTemperature.Minimum = -50;
            this.tbrTemperature.Name = "tbrTemperature";
            this.tbrTemperature.Orientation = Orientation.Vertical;
            this.tbrTemperature.Size = new Size(45, 72);
            this.tbrTemperature.TabIndex = 20;
            this.tbrTemperature.Tag = "Temp";
            this.tbrTemperature.Value = 78;
            this.tbrTemperature.ValueChanged += new EventHandler(this.SliderValue);
            this.tbrTemperature.MouseUp += new MouseEventHandler(this.SliderMouseRelease);
            // 
            // btnAnalog
            // 
            this.btnAnalog.Location = new Point(128, 374);
            this.btnAnalog.Name = "btnAnalog";
            this.btnAnalog.Size = new Size(75, 23);
            this.btnAnalog.TabIndex = 19;
            this.btnAnalog.Text = "Set Analog";
            this.btnAnalog.UseVisualStyleBackColor = true;
            this.btnAnalog.Click += new EventHandler(this.btnAnalog_Click);
            // 
            // nudAnalog
            // 
            this.nudAnalog.Location = new Point(128, 348);
            this.nudAnalog.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudAnalog.Name = "nudAnalog";
            this.nudAnalog.Size = new Size(75, 20);
            this.nudAnalog.TabIndex = 18;
            this.nudAnalog.Tag = "Analog";
            this.nudAnalog.ValueChanged += new EventHandler(this.NudValue);
            // 
            // pnlAnalog
            // 
            this.pnlAnalog.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAnalog.Controls.Add(this.rbChargeIn2);
            this.pnlAnalog.Controls.Add(this.rbChargeIn1);
            this.pnlAnalog.Controls.Add(this.rbTherm);
            this.pnlAnalog.Location = new Point(6, 347);
            this.pnlAnalog.Name = "pnlAnalog";
            this.pnlAnalog.Size = new Size(114, 73);
            this.pnlAnalog.TabIndex = 17;
            // 
            // rbChargeIn2
            // 
            this.rbChargeIn2.AutoSize = true;
            this.rbChargeIn2.Checked = true;
            this.rbChargeIn2.Location = new Point(4, 50);
            this.rbChargeIn2.Name = "rbChargeIn2";
            this.rbChargeIn2.Size = new Size(80, 17);
            this.rbChargeIn2.TabIndex = 2;
            this.rbChargeIn2.TabStop = true;
            this.rbChargeIn2.Tag = "5";
            this.rbChargeIn2.Text = "Charge In 2";
            this.rbChargeIn2.UseVisualStyleBackColor = true;
            // 
            // rbChargeIn1
            // 
            this.rbChargeIn1.AutoSize = true;
            this.rbChargeIn1.Location = new Point(4, 27);
            this.rbChargeIn1.Name = "rbChargeIn1";
            this.rbChargeIn1.Size = new Size(80, 17);
            this.rbChargeIn1.TabIndex = 1;
            this.rbChargeIn1.Tag = "4";
            this.rbChargeIn1.Text = "Charge In 1";
            this.rbChargeIn1.UseVisualStyleBackColor = true;
            // 
            // rbTherm
            // 
            this.rbTherm.AutoSize = true;
            this.rbTherm.Location = new Point(4, 4);
            this.rbTherm.Name = "rbTherm";
            this.rbTherm.Size = new Size(101, 17);
            this.rbTherm.TabIndex = 0;
            this.rbTherm.Tag = "0";
            this.rbTherm.Text = "Therm on Board";
            this.rbTherm.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(76, 198);
            this.label3.Name = "label3";
            this.label3.Size = new Size(15, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(240, 198);
            this.label2.Name = "label2";
            this.label2.Size = new Size(19, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "°F";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(78, 294);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "A";
            // 
            // btnTemperature
            // 
            this.btnTemperature.Location = new Point(167, 222);
            this.btnTemperature.Name = "btnTemperature";
            this.btnTemperature.Size = new Size(67, 23);
            this.btnTemperature.TabIndex = 13;
            this.btnTemperature.Text = "Set Temp";
            this.btnTemperature.UseVisualStyleBackColor = true;
            this.btnTemperature.Click += new EventHandler(this.btnTemperature_Click);
            // 
            // btnCurrent
            // 
            this.btnCurrent.Location = new Point(6, 318);
            this.btnCurrent.Name = "btnCurrent";
            this.btnCurrent.Size = new Size(66, 23);
            this.btnCurrent.TabIndex = 12;
            this.btnCurrent.Text = "Set Curr";
            this.btnCurrent.UseVisualStyleBackColor = true;
            this.btnCurrent.Click += new EventHandler(this.btnCurrent_Click);
            // 
            // btnVoltage
            // 
            this.btnVoltage.Location = new Point(6, 222);
            this.btnVoltage.Name = "btnVoltage";
            this.btnVoltage.Size = new Size(67, 23);
            this.btnVoltage.TabIndex = 11;
            this.btnVoltage.Text = "Set Volt";
            this.btnVoltage.UseVisualStyleBackColor = true;
            this.btnVoltage.Click += new EventHandler(this.btnVoltage_Click);
            // 
            // nudCurrent
            // 
            this.nudCurrent.DecimalPlaces = 1;
            this.nudCurrent.Location = new Point(6, 292);
            this.nudCurrent.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudCurrent.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            this.nudCurrent.Name = "nudCurrent";
            this.nudCurrent.Size = new Size(66, 20);
            this.nudCurrent.TabIndex = 10;
            this.nudCurrent.Tag = "Curr";
            this.nudCurrent.ValueChanged += new EventHandler(this.NudValue);
            // 
            // nudTemperature
            // 
            this.nudTemperature.Location = new Point(167, 196);
            this.nudTemperature.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudTemperature.Minimum = new decimal(new int[] { 50, 0, 0, int.MinValue });
            this.nudTemperature.Name = "nudTemperature";
            this.nudTemperature.Size = new Size(67, 20);
            this.nudTemperature.TabIndex = 9;
            this.nudTemperature.Tag = "Temp";
            this.nudTemperature.Value = new decimal(new int[] { 78, 0, 0, 0 });
            this.nudTemperature.ValueChanged += new EventHandler(this.NudValue);
            // 
            // nudVoltage
            // 
            this.nudVoltage.DecimalPlaces = 2;
            this.nudVoltage.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudVoltage.Location = new Point(6, 196);
            this.nudVoltage.Maximum = new decimal(new int[] { 500, 0, 0, 131072 });
            this.nudVoltage.Name = "nudVoltage";
            this.nudVoltage.Size = new Size(67, 20);
            this.nudVoltage.TabIndex = 8;
            this.nudVoltage.Tag = "Volt";
            this.nudVoltage.Value = new decimal(new int[] { 335, 0, 0, 131072 });
            this.nudVoltage.ValueChanged += new EventHandler(this.NudValue);
            // 
            // pnlCells
            // 
            this.pnlCells.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCells.Controls.Add(this.chbCellAll);
            this.pnlCells.Controls.Add(this.chbCell9);
            this.pnlCells.Controls.Add(this.chbCell12);
            this.pnlCells.Controls.Add(this.chbCell10);
            this.pnlCells.Controls.Add(this.chbCell11);
            this.pnlCells.Controls.Add(this.chbCell5);
            this.pnlCells.Controls.Add(this.chbCell8);
            this.pnlCells.Controls.Add(this.chbCell6);
            this.pnlCells.Controls.Add(this.chbCell7);
            this.pnlCells.Controls.Add(this.chbCell1);
            this.pnlCells.Controls.Add(this.chbCell4);
            this.pnlCells.Controls.Add(this.chbCell2);
            this.pnlCells.Controls.Add(this.chbCell3);
            this.pnlCells.Location = new Point(6, 99);
            this.pnlCells.Name = "pnlCells";
            this.pnlCells.Size = new Size(252, 91);
            this.pnlCells.TabIndex = 5;
            // 
            // chbCellAll
            // 
            this.chbCellAll.AutoSize = true;
            this.chbCellAll.Checked = true;
            this.chbCellAll.CheckState = CheckState.Checked;
            this.chbCellAll.Location = new Point(183, 39);
            this.chbCellAll.Name = "chbCellAll";
            this.chbCellAll.Size = new Size(62, 17);
            this.chbCellAll.TabIndex = 4;
            this.chbCellAll.Text = "All Cells";
            this.chbCellAll.UseVisualStyleBackColor = true;
            this.chbCellAll.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell9
            // 
            this.chbCell9.AutoSize = true;
            this.chbCell9.Location = new Point(119, 3);
            this.chbCell9.Name = "chbCell9";
            this.chbCell9.Size = new Size(52, 17);
            this.chbCell9.TabIndex = 8;
            this.chbCell9.Tag = "8";
            this.chbCell9.Text = "Cell 9";
            this.chbCell9.UseVisualStyleBackColor = true;
            this.chbCell9.Visible = false;
            this.chbCell9.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell12
            // 
            this.chbCell12.AutoSize = true;
            this.chbCell12.Location = new Point(119, 72);
            this.chbCell12.Name = "chbCell12";
            this.chbCell12.Size = new Size(58, 17);
            this.chbCell12.TabIndex = 11;
            this.chbCell12.Tag = "11";
            this.chbCell12.Text = "Cell 12";
            this.chbCell12.UseVisualStyleBackColor = true;
            this.chbCell12.Visible = false;
            this.chbCell12.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell10
            // 
            this.chbCell10.AutoSize = true;
            this.chbCell10.Location = new Point(119, 26);
            this.chbCell10.Name = "chbCell10";
            this.chbCell10.Size = new Size(58, 17);
            this.chbCell10.TabIndex = 9;
            this.chbCell10.Tag = "9";
            this.chbCell10.Text = "Cell 10";
            this.chbCell10.UseVisualStyleBackColor = true;
            this.chbCell10.Visible = false;
            this.chbCell10.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell11
            // 
            this.chbCell11.AutoSize = true;
            this.chbCell11.Location = new Point(119, 49);
            this.chbCell11.Name = "chbCell11";
            this.chbCell11.Size = new Size(58, 17);
            this.chbCell11.TabIndex = 10;
            this.chbCell11.Tag = "10";
            this.chbCell11.Text = "Cell 11";
            this.chbCell11.UseVisualStyleBackColor = true;
            this.chbCell11.Visible = false;
            this.chbCell11.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell5
            // 
            this.chbCell5.AutoSize = true;
            this.chbCell5.Location = new Point(61, 3);
            this.chbCell5.Name = "chbCell5";
            this.chbCell5.Size = new Size(52, 17);
            this.chbCell5.TabIndex = 4;
            this.chbCell5.Tag = "4";
            this.chbCell5.Text = "Cell 5";
            this.chbCell5.UseVisualStyleBackColor = true;
            this.chbCell5.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell8
            // 
            this.chbCell8.AutoSize = true;
            this.chbCell8.Location = new Point(61, 72);
            this.chbCell8.Name = "chbCell8";
            this.chbCell8.Size = new Size(52, 17);
            this.chbCell8.TabIndex = 7;
            this.chbCell8.Tag = "7";
            this.chbCell8.Text = "Cell 8";
            this.chbCell8.UseVisualStyleBackColor = true;
            this.chbCell8.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell6
            // 
            this.chbCell6.AutoSize = true;
            this.chbCell6.Location = new Point(61, 26);
            this.chbCell6.Name = "chbCell6";
            this.chbCell6.Size = new Size(52, 17);
            this.chbCell6.TabIndex = 5;
            this.chbCell6.Tag = "5";
            this.chbCell6.Text = "Cell 6";
            this.chbCell6.UseVisualStyleBackColor = true;
            this.chbCell6.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell7
            // 
            this.chbCell7.AutoSize = true;
            this.chbCell7.Location = new Point(61, 49);
            this.chbCell7.Name = "chbCell7";
            this.chbCell7.Size = new Size(52, 17);
            this.chbCell7.TabIndex = 6;
            this.chbCell7.Tag = "6";
            this.chbCell7.Text = "Cell 7";
            this.chbCell7.UseVisualStyleBackColor = true;
            this.chbCell7.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell1
            // 
            this.chbCell1.AutoSize = true;
            this.chbCell1.Location = new Point(3, 3);
            this.chbCell1.Name = "chbCell1";
            this.chbCell1.Size = new Size(52, 17);
            this.chbCell1.TabIndex = 0;
            this.chbCell1.Tag = "0";
            this.chbCell1.Text = "Cell 1";
            this.chbCell1.UseVisualStyleBackColor = true;
            this.chbCell1.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell4
            // 
            this.chbCell4.AutoSize = true;
            this.chbCell4.Location = new Point(3, 72);
            this.chbCell4.Name = "chbCell4";
            this.chbCell4.Size = new Size(52, 17);
            this.chbCell4.TabIndex = 3;
            this.chbCell4.Tag = "3";
            this.chbCell4.Text = "Cell 4";
            this.chbCell4.UseVisualStyleBackColor = true;
            this.chbCell4.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell2
            // 
            this.chbCell2.AutoSize = true;
            this.chbCell2.Location = new Point(3, 26);
            this.chbCell2.Name = "chbCell2";
            this.chbCell2.Size = new Size(52, 17);
            this.chbCell2.TabIndex = 1;
            this.chbCell2.Tag = "1";
            this.chbCell2.Text = "Cell 2";
            this.chbCell2.UseVisualStyleBackColor = true;
            this.chbCell2.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbCell3
            // 
            this.chbCell3.AutoSize = true;
            this.chbCell3.Location = new Point(3, 49);
            this.chbCell3.Name = "chbCell3";
            this.chbCell3.Size = new Size(52, 17);
            this.chbCell3.TabIndex = 2;
            this.chbCell3.Tag = "2";
            this.chbCell3.Text = "Cell 3";
            this.chbCell3.UseVisualStyleBackColor = true;
            this.chbCell3.Click += new EventHandler(this.CheckBoxControl);
            // 
            // pnlBcms
            // 
            this.pnlBcms.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBcms.Controls.Add(this.chb1C2);
            this.pnlBcms.Controls.Add(this.chbAll);
            this.pnlBcms.Controls.Add(this.chb102);
            this.pnlBcms.Controls.Add(this.chb122);
            this.pnlBcms.Controls.Add(this.chb112);
            this.pnlBcms.Location = new Point(6, 48);
            this.pnlBcms.Name = "pnlBcms";
            this.pnlBcms.Size = new Size(252, 45);
            this.pnlBcms.TabIndex = 7;
            // 
            // chb1C2
            // 
            this.chb1C2.AutoSize = true;
            this.chb1C2.Location = new Point(3, 3);
            this.chb1C2.Name = "chb1C2";
            this.chb1C2.Size = new Size(56, 17);
            this.chb1C2.TabIndex = 2;
            this.chb1C2.Tag = "450";
            this.chb1C2.Text = "0x1C2";
            this.chb1C2.UseVisualStyleBackColor = true;
            this.chb1C2.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chbAll
            // 
            this.chbAll.AutoSize = true;
            this.chbAll.Checked = true;
            this.chbAll.CheckState = CheckState.Checked;
            this.chbAll.Location = new Point(181, 15);
            this.chbAll.Name = "chbAll";
            this.chbAll.Size = new Size(68, 17);
            this.chbAll.TabIndex = 6;
            this.chbAll.Text = "All BCMs";
            this.chbAll.UseVisualStyleBackColor = true;
            this.chbAll.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chb102
            // 
            this.chb102.AutoSize = true;
            this.chb102.Location = new Point(3, 26);
            this.chb102.Name = "chb102";
            this.chb102.Size = new Size(55, 17);
            this.chb102.TabIndex = 3;
            this.chb102.Tag = "258";
            this.chb102.Text = "0x102";
            this.chb102.UseVisualStyleBackColor = true;
            this.chb102.Visible = false;
            this.chb102.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chb122
            // 
            this.chb122.AutoSize = true;
            this.chb122.Location = new Point(89, 26);
            this.chb122.Name = "chb122";
            this.chb122.Size = new Size(55, 17);
            this.chb122.TabIndex = 5;
            this.chb122.Tag = "290";
            this.chb122.Text = "0x122";
            this.chb122.UseVisualStyleBackColor = true;
            this.chb122.Visible = false;
            this.chb122.Click += new EventHandler(this.CheckBoxControl);
            // 
            // chb112
            // 
            this.chb112.AutoSize = true;
            this.chb112.Location = new Point(89, 3);
            this.chb112.Name = "chb112";
            this.chb112.Size = new Size(55, 17);
            this.chb112.TabIndex = 4;
            this.chb112.Tag = "274";
            this.chb112.Text = "0x112";
            this.chb112.UseVisualStyleBackColor = true;
            this.chb112.Visible = false;
            this.chb112.Click += new EventHandler(this.CheckBoxControl);
            // 
            // btnOff
            // 
            this.btnOff.Location = new Point(87, 19);
            this.btnOff.Name = "btnOff";
            this.btnOff.Size = new Size(75, 23);
            this.btnOff.TabIndex = 1;
            this.btnOff.Tag = "0";
            this.btnOff.Text = "Off";
            this.btnOff.UseVisualStyleBackColor = true;
            this.btnOff.Click += new EventHandler(this.btnOnOff_Click);
            // 
            // btnOn
            // 
            this.btnOn.Location = new Point(6, 19);
            this.btnOn.Name = "btnOn";
            this.btnOn.Size = new Size(75, 23);
            this.btnOn.TabIndex = 0;
            this.btnOn.Tag = "1";
            this.btnOn.Text = "On";
            this.btnOn.UseVisualStyleBackColor = true;
            this.btnOn.Click += new EventHandler(this.btnOnOff_Click);
            // 
            // sendCurrentMesage
            // 
            this.sendCurrentMesage.Tick += new EventHandler(this.sendCurrentMesage_Tick);
            // 
            // TestFeatures
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 450);
            this.Controls.Add(this.gbTestFramework);
            this.Name = "TestFeatures";
            this.Text = "TestFeatures";
            this.gbTestFramework.ResumeLayout(false);
            this.gbTestFramework.PerformLayout();
            ((ISupportInitialize)(this.tbrAnalog)).EndInit();
            ((ISupportInitialize)(this.tbrCurrent)).EndInit();
            ((ISupportInitialize)(this.tbrVoltage)).EndInit();
            ((ISupportInitialize)(this.tbrTemperature)).EndInit();
            ((ISupportInitialize)(this.nudAnalog)).EndInit();
            this.pnlAnalog.ResumeLayout(false);
            this.pnlAnalog.PerformLayout();
            ((ISupportInitialize)(this.nudCurrent)).EndInit();
            ((ISupportInitialize)(this.nudTemperature)).EndInit();
            ((ISupportInitialize)(this.nudVoltage)).EndInit();
            this.pnlCells.ResumeLayout(false);
            this.pnlCells.PerformLayout();
            this.pnlBcms.ResumeLayout(false);
            this.pnlBcms.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
