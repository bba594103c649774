using System.Drawing;
using System.Windows.Forms;

namespace Taltezo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.Hardware_control_tabPage = new TabPage();
            this.Monitor_tabPage = new TabPage();
            this.DIO_groupBox_0 = new GroupBox();
            this.Isolated_radioButton_0 = new RadioButton();
            this.NonIsolated_radioButton_0 = new RadioButton();
            this.DO_groupBox_0 = new GroupBox();
            this.DO_textBox_0 = new TextBox();
            this.DO_NPN_radioButton_0 = new RadioButton();
            this.DO_PNP_radioButton_0 = new RadioButton();
            this.Set_DO_button_0 = new Button();
            this.DI_groupBox_0 = new GroupBox();
            this.DI_label_0 = new Label();
            this.DI_NPN_radioButton_0 = new RadioButton();
            this.DI_PNP_radioButton_0 = new RadioButton();
            this.Get_DI_button_0 = new Button();
            this.GPIO_groupBox_0 = new GroupBox();
            this.GPOM_caption_label_0 = new Label();
            this.GPOM_textBox_0 = new TextBox();
            this.GPO_caption_label_0 = new Label();
            this.GPO_textBox_0 = new TextBox();
            this.Set_GPO_button_0 = new Button();
            this.GPI_caption_label_0 = new Label();
            this.GPI_label_0 = new Label();
            this.Get_GPI_button_0 = new Button();
            this.DIO_groupBox_1 = new GroupBox();
            this.Isolated_radioButton_1 = new RadioButton();
            this.NonIsolated_radioButton_1 = new RadioButton();
            this.DO_groupBox_1 = new GroupBox();
            this.DO_textBox_1 = new TextBox();
            this.DO_NPN_radioButton_1 = new RadioButton();
            this.DO_PNP_radioButton_1 = new RadioButton();
            this.Set_DO_button_1 = new Button();
            this.DI_groupBox_1 = new GroupBox();
            this.DI_label_1 = new Label();
            this.DI_NPN_radioButton_1 = new RadioButton();
            this.DI_PNP_radioButton_1 = new RadioButton();
            this.Get_DI_button_1 = new Button();
            this.GPIO_groupBox_1 = new GroupBox();
            this.GPOM_caption_label_1 = new Label();
            this.GPOM_textBox_1 = new TextBox();
            this.GPO_caption_label_1 = new Label();
            this.GPO_textBox_1 = new TextBox();
            this.Set_GPO_button_1 = new Button();
            this.GPI_caption_label_1 = new Label();
            this.GPI_label_1 = new Label();
            this.Get_GPI_button_1 = new Button();
            this.PoE_groupBox = new GroupBox();
            this.Slave_Address_caption_label = new Label();
            this.Slave_Address_comboBox = new ComboBox();
            this.POE_label_0 = new Label();
            this.POE_pictureBox_0 = new PictureBox();
            this.POE_panel_0 = new Panel();
            this.POE_Auto_radioButton_0 = new RadioButton();
            this.POE_Manual_radioButton_0 = new RadioButton();
            this.POE_checkBox_0 = new CheckBox();
            this.POE_label_1 = new Label();
            this.POE_pictureBox_1 = new PictureBox();
            this.POE_panel_1 = new Panel();
            this.POE_Auto_radioButton_1 = new RadioButton();
            this.POE_Manual_radioButton_1 = new RadioButton();
            this.POE_checkBox_1 = new CheckBox();
            this.POE_label_2 = new Label();
            this.POE_pictureBox_2 = new PictureBox();
            this.POE_panel_2 = new Panel();
            this.POE_Auto_radioButton_2 = new RadioButton();
            this.POE_Manual_radioButton_2 = new RadioButton();
            this.POE_checkBox_2 = new CheckBox();
            this.POE_label_3 = new Label();
            this.POE_pictureBox_3 = new PictureBox();
            this.POE_panel_3 = new Panel();
            this.POE_Auto_radioButton_3 = new RadioButton();
            this.POE_Manual_radioButton_3 = new RadioButton();
            this.POE_checkBox_3 = new CheckBox();
            this.POE_All_label = new Label();
            this.POE_All_panel = new Panel();
            this.Auto_All_radioButton = new RadioButton();
            this.Manual_All_radioButton = new RadioButton();
            this.Turn_All_PoE_checkBox = new CheckBox();
            this.SMBus_groupBox = new GroupBox();
            this.Address_caption_label = new Label();
            this.Address_textBox = new TextBox();
            this.Register_caption_label = new Label();
            this.Register_textBox = new TextBox();
            this.BUS_data_caption_label = new Label();
            this.BUS_data_textBox = new TextBox();
            this.Write_button = new Button();
            this.Read_button = new Button();
            this.SIO_groupBox = new GroupBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.Monitor_groupBox = new GroupBox();
            this.TJ_MAX_temp_caption_label = new Label();
            this.TJ_MAX_temp_label = new Label();
            this.Throttling_temp_caption_label = new Label();
            this.Throttling_temp_label = new Label();
            this.CPU_temp_caption_label = new Label();
            this.CPU_temp_label = new Label();
            this.clock_speed_caption_label = new Label();
            this.clock_speed_label = new Label();
            this.GPU_caption_label = new Label();
            this.GPU_label = new Label();
            this.GPU_core_temp_caption_label = new Label();
            this.GPU_core_temp_label = new Label();
            this.Fan_groupBox = new GroupBox();
            this.PWM_caption_label = new Label();
            this.PWM_numericUpDown = new NumericUpDown();
            this.FAN_trackBar = new TrackBar();
            this.RPM_caption_label = new Label();
            this.RPM_now_label = new Label();
            this.Start_fan_detected_button = new Button();
            this.Stop_fan_detected_button = new Button();
            this.Stop_RPM_caption_label = new Label();
            this.Stop_RPM_numericUpDown = new NumericUpDown();
            this.WDT_groupBox = new GroupBox();
            this.Timeout_caption_label = new Label();
            this.Timeout_numericUpDown = new NumericUpDown();
            this.Set_WDT_Button = new Button();
            this.Timeout_counter_caption_label = new Label();
            this.Timeout_counter_label = new Label();
            this.WDT_timer = new Timer(this.components);
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.Hardware_control_tabPage);
            this.tabControl1.Controls.Add(this.Monitor_tabPage);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.ItemSize = new Size(260, 40);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1000, 620);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.DrawItem += this.tabcontrol_DrawItem;
            // Hardware_control_tabPage
            this.Hardware_control_tabPage.Controls.Add(this.DIO_groupBox_0);
            this.Hardware_control_tabPage.Controls.Add(this.DIO_groupBox_1);
            this.Hardware_control_tabPage.Controls.Add(this.PoE_groupBox);
            this.Hardware_control_tabPage.Controls.Add(this.SMBus_groupBox);
            this.Hardware_control_tabPage.Controls.Add(this.SIO_groupBox);
            this.Hardware_control_tabPage.Location = new Point(4, 44);
            this.Hardware_control_tabPage.Size = new Size(992, 572);
            this.Hardware_control_tabPage.Name = "Hardware_control_tabPage";
            this.Hardware_control_tabPage.Text = "Hardware control";
            // DIO_groupBox_0
            this.DIO_groupBox_0.Controls.Add(this.Isolated_radioButton_0);
            this.DIO_groupBox_0.Controls.Add(this.NonIsolated_radioButton_0);
            this.DIO_groupBox_0.Controls.Add(this.DO_groupBox_0);
            this.DIO_groupBox_0.Controls.Add(this.DI_groupBox_0);
            this.DIO_groupBox_0.Controls.Add(this.GPIO_groupBox_0);
            this.DIO_groupBox_0.Location = new Point(10, 10);
            this.DIO_groupBox_0.Size = new Size(320, 300);
            this.DIO_groupBox_0.Name = "DIO_groupBox_0";
            this.DIO_groupBox_0.Text = "Channel 1";
            // Isolated_radioButton_0
            this.Isolated_radioButton_0.Checked = true;
            this.Isolated_radioButton_0.Location = new Point(15, 22);
            this.Isolated_radioButton_0.Size = new Size(100, 24);
            this.Isolated_radioButton_0.Name = "Isolated_radioButton_0";
            this.Isolated_radioButton_0.Tag = "0";
            this.Isolated_radioButton_0.Text = "Isolated";
            this.Isolated_radioButton_0.CheckedChanged += this.Isolated_radioButton_CheckedChanged;
            // NonIsolated_radioButton_0
            this.NonIsolated_radioButton_0.Location = new Point(130, 22);
            this.NonIsolated_radioButton_0.Size = new Size(130, 24);
            this.NonIsolated_radioButton_0.Name = "NonIsolated_radioButton_0";
            this.NonIsolated_radioButton_0.Tag = "0";
            this.NonIsolated_radioButton_0.Text = "Non-isolated";
            this.NonIsolated_radioButton_0.CheckedChanged += this.Isolated_radioButton_CheckedChanged;
            // DO_groupBox_0
            this.DO_groupBox_0.Controls.Add(this.DO_textBox_0);
            this.DO_groupBox_0.Controls.Add(this.DO_NPN_radioButton_0);
            this.DO_groupBox_0.Controls.Add(this.DO_PNP_radioButton_0);
            this.DO_groupBox_0.Controls.Add(this.Set_DO_button_0);
            this.DO_groupBox_0.Location = new Point(10, 55);
            this.DO_groupBox_0.Size = new Size(300, 110);
            this.DO_groupBox_0.Name = "DO_groupBox_0";
            this.DO_groupBox_0.Text = "DO";
            // DO_textBox_0
            this.DO_textBox_0.Location = new Point(15, 40);
            this.DO_textBox_0.Size = new Size(60, 22);
            this.DO_textBox_0.Name = "DO_textBox_0";
            this.DO_textBox_0.Tag = "0";
            this.DO_textBox_0.Text = "00";
            this.DO_textBox_0.KeyDown += this.Register_textBox_KeyDown;
            this.DO_textBox_0.KeyPress += this.Register_textBox_KeyPress;
            this.DO_textBox_0.KeyUp += this.Register_textBox_KeyUp;
            this.DO_textBox_0.Leave += this.DO_textBox_Leave;
            // DO_NPN_radioButton_0
            this.DO_NPN_radioButton_0.Checked = true;
            this.DO_NPN_radioButton_0.Location = new Point(85, 38);
            this.DO_NPN_radioButton_0.Size = new Size(60, 24);
            this.DO_NPN_radioButton_0.Name = "DO_NPN_radioButton_0";
            this.DO_NPN_radioButton_0.Tag = "0";
            this.DO_NPN_radioButton_0.Text = "NPN";
            this.DO_NPN_radioButton_0.CheckedChanged += this.DO_Sink_Source__CheckedChanged;
            // DO_PNP_radioButton_0
            this.DO_PNP_radioButton_0.Location = new Point(150, 38);
            this.DO_PNP_radioButton_0.Size = new Size(60, 24);
            this.DO_PNP_radioButton_0.Name = "DO_PNP_radioButton_0";
            this.DO_PNP_radioButton_0.Tag = "0";
            this.DO_PNP_radioButton_0.Text = "PNP";
            this.DO_PNP_radioButton_0.CheckedChanged += this.DO_Sink_Source__CheckedChanged;
            // Set_DO_button_0
            this.Set_DO_button_0.Location = new Point(220, 35);
            this.Set_DO_button_0.Size = new Size(70, 30);
            this.Set_DO_button_0.Name = "Set_DO_button_0";
            this.Set_DO_button_0.Tag = "0";
            this.Set_DO_button_0.Text = "Set";
            this.Set_DO_button_0.Click += this.Set_DO_Button_Click;
            // DI_groupBox_0
            this.DI_groupBox_0.Controls.Add(this.DI_label_0);
            this.DI_groupBox_0.Controls.Add(this.DI_NPN_radioButton_0);
            this.DI_groupBox_0.Controls.Add(this.DI_PNP_radioButton_0);
            this.DI_groupBox_0.Controls.Add(this.Get_DI_button_0);
            this.DI_groupBox_0.Location = new Point(10, 175);
            this.DI_groupBox_0.Size = new Size(300, 110);
            this.DI_groupBox_0.Name = "DI_groupBox_0";
            this.DI_groupBox_0.Text = "DI";
            // DI_label_0
            this.DI_label_0.BorderStyle = BorderStyle.Fixed3D;
            this.DI_label_0.Location = new Point(15, 40);
            this.DI_label_0.Size = new Size(60, 22);
            this.DI_label_0.Name = "DI_label_0";
            this.DI_label_0.Text = "00";
            // DI_NPN_radioButton_0
            this.DI_NPN_radioButton_0.Checked = true;
            this.DI_NPN_radioButton_0.Location = new Point(85, 38);
            this.DI_NPN_radioButton_0.Size = new Size(60, 24);
            this.DI_NPN_radioButton_0.Name = "DI_NPN_radioButton_0";
            this.DI_NPN_radioButton_0.Tag = "0";
            this.DI_NPN_radioButton_0.Text = "NPN";
            this.DI_NPN_radioButton_0.CheckedChanged += this.DI_Sink_Source__CheckedChanged;
            // DI_PNP_radioButton_0
            this.DI_PNP_radioButton_0.Location = new Point(150, 38);
            this.DI_PNP_radioButton_0.Size = new Size(60, 24);
            this.DI_PNP_radioButton_0.Name = "DI_PNP_radioButton_0";
            this.DI_PNP_radioButton_0.Tag = "0";
            this.DI_PNP_radioButton_0.Text = "PNP";
            this.DI_PNP_radioButton_0.CheckedChanged += this.DI_Sink_Source__CheckedChanged;
            // Get_DI_button_0
            this.Get_DI_button_0.Location = new Point(220, 35);
            this.Get_DI_button_0.Size = new Size(70, 30);
            this.Get_DI_button_0.Name = "Get_DI_button_0";
            this.Get_DI_button_0.Tag = "0";
            this.Get_DI_button_0.Text = "Get";
            this.Get_DI_button_0.Click += this.Get_DI_Button_Click;
            // GPIO_groupBox_0
            this.GPIO_groupBox_0.Controls.Add(this.GPOM_caption_label_0);
            this.GPIO_groupBox_0.Controls.Add(this.GPOM_textBox_0);
            this.GPIO_groupBox_0.Controls.Add(this.GPO_caption_label_0);
            this.GPIO_groupBox_0.Controls.Add(this.GPO_textBox_0);
            this.GPIO_groupBox_0.Controls.Add(this.Set_GPO_button_0);
            this.GPIO_groupBox_0.Controls.Add(this.GPI_caption_label_0);
            this.GPIO_groupBox_0.Controls.Add(this.GPI_label_0);
            this.GPIO_groupBox_0.Controls.Add(this.Get_GPI_button_0);
            this.GPIO_groupBox_0.Enabled = false;
            this.GPIO_groupBox_0.Location = new Point(10, 55);
            this.GPIO_groupBox_0.Size = new Size(300, 230);
            this.GPIO_groupBox_0.Name = "GPIO_groupBox_0";
            this.GPIO_groupBox_0.Text = "GPIO";
            this.GPIO_groupBox_0.Visible = false;
            // GPOM_caption_label_0
            this.GPOM_caption_label_0.Location = new Point(15, 40);
            this.GPOM_caption_label_0.Size = new Size(60, 22);
            this.GPOM_caption_label_0.Name = "GPOM_caption_label_0";
            this.GPOM_caption_label_0.Text = "Mask";
            // GPOM_textBox_0
            this.GPOM_textBox_0.Location = new Point(85, 38);
            this.GPOM_textBox_0.Size = new Size(60, 22);
            this.GPOM_textBox_0.Name = "GPOM_textBox_0";
            this.GPOM_textBox_0.Tag = "0";
            this.GPOM_textBox_0.Text = "00FF";
            this.GPOM_textBox_0.KeyDown += this.Register_textBox_KeyDown;
            this.GPOM_textBox_0.KeyPress += this.Register_textBox_KeyPress;
            this.GPOM_textBox_0.KeyUp += this.Register_textBox_KeyUp;
            this.GPOM_textBox_0.Leave += this.GPOM_textBox_Leave;
            // GPO_caption_label_0
            this.GPO_caption_label_0.Location = new Point(15, 80);
            this.GPO_caption_label_0.Size = new Size(60, 22);
            this.GPO_caption_label_0.Name = "GPO_caption_label_0";
            this.GPO_caption_label_0.Text = "Out";
            // GPO_textBox_0
            this.GPO_textBox_0.Location = new Point(85, 78);
            this.GPO_textBox_0.Size = new Size(60, 22);
            this.GPO_textBox_0.Name = "GPO_textBox_0";
            this.GPO_textBox_0.Tag = "0";
            this.GPO_textBox_0.Text = "0000";
            this.GPO_textBox_0.KeyDown += this.Register_textBox_KeyDown;
            this.GPO_textBox_0.KeyPress += this.Register_textBox_KeyPress;
            this.GPO_textBox_0.KeyUp += this.Register_textBox_KeyUp;
            this.GPO_textBox_0.Leave += this.GPIO_textBox_Leave;
            // Set_GPO_button_0
            this.Set_GPO_button_0.Location = new Point(200, 74);
            this.Set_GPO_button_0.Size = new Size(80, 30);
            this.Set_GPO_button_0.Name = "Set_GPO_button_0";
            this.Set_GPO_button_0.Tag = "0";
            this.Set_GPO_button_0.Text = "Set";
            this.Set_GPO_button_0.Click += this.Set_GPO_Button_Click;
            // GPI_caption_label_0
            this.GPI_caption_label_0.Location = new Point(15, 130);
            this.GPI_caption_label_0.Size = new Size(60, 22);
            this.GPI_caption_label_0.Name = "GPI_caption_label_0";
            this.GPI_caption_label_0.Text = "In";
            // GPI_label_0
            this.GPI_label_0.BorderStyle = BorderStyle.Fixed3D;
            this.GPI_label_0.Location = new Point(85, 130);
            this.GPI_label_0.Size = new Size(60, 22);
            this.GPI_label_0.Name = "GPI_label_0";
            this.GPI_label_0.Text = "0000";
            // Get_GPI_button_0
            this.Get_GPI_button_0.Location = new Point(200, 124);
            this.Get_GPI_button_0.Size = new Size(80, 30);
            this.Get_GPI_button_0.Name = "Get_GPI_button_0";
            this.Get_GPI_button_0.Tag = "0";
            this.Get_GPI_button_0.Text = "Get";
            this.Get_GPI_button_0.Click += this.Get_GPI_Button_Click;
            // DIO_groupBox_1
            this.DIO_groupBox_1.Controls.Add(this.Isolated_radioButton_1);
            this.DIO_groupBox_1.Controls.Add(this.NonIsolated_radioButton_1);
            this.DIO_groupBox_1.Controls.Add(this.DO_groupBox_1);
            this.DIO_groupBox_1.Controls.Add(this.DI_groupBox_1);
            this.DIO_groupBox_1.Controls.Add(this.GPIO_groupBox_1);
            this.DIO_groupBox_1.Location = new Point(340, 10);
            this.DIO_groupBox_1.Size = new Size(320, 300);
            this.DIO_groupBox_1.Name = "DIO_groupBox_1";
            this.DIO_groupBox_1.Text = "Channel 2";
            // Isolated_radioButton_1
            this.Isolated_radioButton_1.Checked = true;
            this.Isolated_radioButton_1.Location = new Point(15, 22);
            this.Isolated_radioButton_1.Size = new Size(100, 24);
            this.Isolated_radioButton_1.Name = "Isolated_radioButton_1";
            this.Isolated_radioButton_1.Tag = "1";
            this.Isolated_radioButton_1.Text = "Isolated";
            this.Isolated_radioButton_1.CheckedChanged += this.Isolated_radioButton_CheckedChanged;
            // NonIsolated_radioButton_1
            this.NonIsolated_radioButton_1.Location = new Point(130, 22);
            this.NonIsolated_radioButton_1.Size = new Size(130, 24);
            this.NonIsolated_radioButton_1.Name = "NonIsolated_radioButton_1";
            this.NonIsolated_radioButton_1.Tag = "1";
            this.NonIsolated_radioButton_1.Text = "Non-isolated";
            this.NonIsolated_radioButton_1.CheckedChanged += this.Isolated_radioButton_CheckedChanged;
            // DO_groupBox_1
            this.DO_groupBox_1.Controls.Add(this.DO_textBox_1);
            this.DO_groupBox_1.Controls.Add(this.DO_NPN_radioButton_1);
            this.DO_groupBox_1.Controls.Add(this.DO_PNP_radioButton_1);
            this.DO_groupBox_1.Controls.Add(this.Set_DO_button_1);
            this.DO_groupBox_1.Location = new Point(10, 55);
            this.DO_groupBox_1.Size = new Size(300, 110);
            this.DO_groupBox_1.Name = "DO_groupBox_1";
            this.DO_groupBox_1.Text = "DO";
            // DO_textBox_1
            this.DO_textBox_1.Location = new Point(15, 40);
            this.DO_textBox_1.Size = new Size(60, 22);
            this.DO_textBox_1.Name = "DO_textBox_1";
            this.DO_textBox_1.Tag = "1";
            this.DO_textBox_1.Text = "00";
            this.DO_textBox_1.KeyDown += this.Register_textBox_KeyDown;
            this.DO_textBox_1.KeyPress += this.Register_textBox_KeyPress;
            this.DO_textBox_1.KeyUp += this.Register_textBox_KeyUp;
            this.DO_textBox_1.Leave += this.DO_textBox_Leave;
            // DO_NPN_radioButton_1
            this.DO_NPN_radioButton_1.Checked = true;
            this.DO_NPN_radioButton_1.Location = new Point(85, 38);
            this.DO_NPN_radioButton_1.Size = new Size(60, 24);
            this.DO_NPN_radioButton_1.Name = "DO_NPN_radioButton_1";
            this.DO_NPN_radioButton_1.Tag = "1";
            this.DO_NPN_radioButton_1.Text = "NPN";
            this.DO_NPN_radioButton_1.CheckedChanged += this.DO_Sink_Source__CheckedChanged;
            // DO_PNP_radioButton_1
            this.DO_PNP_radioButton_1.Location = new Point(150, 38);
            this.DO_PNP_radioButton_1.Size = new Size(60, 24);
            this.DO_PNP_radioButton_1.Name = "DO_PNP_radioButton_1";
            this.DO_PNP_radioButton_1.Tag = "1";
            this.DO_PNP_radioButton_1.Text = "PNP";
            this.DO_PNP_radioButton_1.CheckedChanged += this.DO_Sink_Source__CheckedChanged;
            // Set_DO_button_1
            this.Set_DO_button_1.Location = new Point(220, 35);
            this.Set_DO_button_1.Size = new Size(70, 30);
            this.Set_DO_button_1.Name = "Set_DO_button_1";
            this.Set_DO_button_1.Tag = "1";
            this.Set_DO_button_1.Text = "Set";
            this.Set_DO_button_1.Click += this.Set_DO_Button_Click;
            // DI_groupBox_1
            this.DI_groupBox_1.Controls.Add(this.DI_label_1);
            this.DI_groupBox_1.Controls.Add(this.DI_NPN_radioButton_1);
            this.DI_groupBox_1.Controls.Add(this.DI_PNP_radioButton_1);
            this.DI_groupBox_1.Controls.Add(this.Get_DI_button_1);
            this.DI_groupBox_1.Location = new Point(10, 175);
            this.DI_groupBox_1.Size = new Size(300, 110);
            this.DI_groupBox_1.Name = "DI_groupBox_1";
            this.DI_groupBox_1.Text = "DI";
            // DI_label_1
            this.DI_label_1.BorderStyle = BorderStyle.Fixed3D;
            this.DI_label_1.Location = new Point(15, 40);
            this.DI_label_1.Size = new Size(60, 22);
            this.DI_label_1.Name = "DI_label_1";
            this.DI_label_1.Text = "00";
            // DI_NPN_radioButton_1
            this.DI_NPN_radioButton_1.Checked = true;
            this.DI_NPN_radioButton_1.Location = new Point(85, 38);
            this.DI_NPN_radioButton_1.Size = new Size(60, 24);
            this.DI_NPN_radioButton_1.Name = "DI_NPN_radioButton_1";
            this.DI_NPN_radioButton_1.Tag = "1";
            this.DI_NPN_radioButton_1.Text = "NPN";
            this.DI_NPN_radioButton_1.CheckedChanged += this.DI_Sink_Source__CheckedChanged;
            // DI_PNP_radioButton_1
            this.DI_PNP_radioButton_1.Location = new Point(150, 38);
            this.DI_PNP_radioButton_1.Size = new Size(60, 24);
            this.DI_PNP_radioButton_1.Name = "DI_PNP_radioButton_1";
            this.DI_PNP_radioButton_1.Tag = "1";
            this.DI_PNP_radioButton_1.Text = "PNP";
            this.DI_PNP_radioButton_1.CheckedChanged += this.DI_Sink_Source__CheckedChanged;
            // Get_DI_button_1
            this.Get_DI_button_1.Location = new Point(220, 35);
            this.Get_DI_button_1.Size = new Size(70, 30);
            this.Get_DI_button_1.Name = "Get_DI_button_1";
            this.Get_DI_button_1.Tag = "1";
            this.Get_DI_button_1.Text = "Get";
            this.Get_DI_button_1.Click += this.Get_DI_Button_Click;
            // GPIO_groupBox_1
            this.GPIO_groupBox_1.Controls.Add(this.GPOM_caption_label_1);
            this.GPIO_groupBox_1.Controls.Add(this.GPOM_textBox_1);
            this.GPIO_groupBox_1.Controls.Add(this.GPO_caption_label_1);
            this.GPIO_groupBox_1.Controls.Add(this.GPO_textBox_1);
            this.GPIO_groupBox_1.Controls.Add(this.Set_GPO_button_1);
            this.GPIO_groupBox_1.Controls.Add(this.GPI_caption_label_1);
            this.GPIO_groupBox_1.Controls.Add(this.GPI_label_1);
            this.GPIO_groupBox_1.Controls.Add(this.Get_GPI_button_1);
            this.GPIO_groupBox_1.Enabled = false;
            this.GPIO_groupBox_1.Location = new Point(10, 55);
            this.GPIO_groupBox_1.Size = new Size(300, 230);
            this.GPIO_groupBox_1.Name = "GPIO_groupBox_1";
            this.GPIO_groupBox_1.Text = "GPIO";
            this.GPIO_groupBox_1.Visible = false;
            // GPOM_caption_label_1
            this.GPOM_caption_label_1.Location = new Point(15, 40);
            this.GPOM_caption_label_1.Size = new Size(60, 22);
            this.GPOM_caption_label_1.Name = "GPOM_caption_label_1";
            this.GPOM_caption_label_1.Text = "Mask";
            // GPOM_textBox_1
            this.GPOM_textBox_1.Location = new Point(85, 38);
            this.GPOM_textBox_1.Size = new Size(60, 22);
            this.GPOM_textBox_1.Name = "GPOM_textBox_1";
            this.GPOM_textBox_1.Tag = "1";
            this.GPOM_textBox_1.Text = "00FF";
            this.GPOM_textBox_1.KeyDown += this.Register_textBox_KeyDown;
            this.GPOM_textBox_1.KeyPress += this.Register_textBox_KeyPress;
            this.GPOM_textBox_1.KeyUp += this.Register_textBox_KeyUp;
            this.GPOM_textBox_1.Leave += this.GPOM_textBox_Leave;
            // GPO_caption_label_1
            this.GPO_caption_label_1.Location = new Point(15, 80);
            this.GPO_caption_label_1.Size = new Size(60, 22);
            this.GPO_caption_label_1.Name = "GPO_caption_label_1";
            this.GPO_caption_label_1.Text = "Out";
            // GPO_textBox_1
            this.GPO_textBox_1.Location = new Point(85, 78);
            this.GPO_textBox_1.Size = new Size(60, 22);
            this.GPO_textBox_1.Name = "GPO_textBox_1";
            this.GPO_textBox_1.Tag = "1";
            this.GPO_textBox_1.Text = "0000";
            this.GPO_textBox_1.KeyDown += this.Register_textBox_KeyDown;
            this.GPO_textBox_1.KeyPress += this.Register_textBox_KeyPress;
            this.GPO_textBox_1.KeyUp += this.Register_textBox_KeyUp;
            this.GPO_textBox_1.Leave += this.GPIO_textBox_Leave;
            // Set_GPO_button_1
            this.Set_GPO_button_1.Location = new Point(200, 74);
            this.Set_GPO_button_1.Size = new Size(80, 30);
            this.Set_GPO_button_1.Name = "Set_GPO_button_1";
            this.Set_GPO_button_1.Tag = "1";
            this.Set_GPO_button_1.Text = "Set";
            this.Set_GPO_button_1.Click += this.Set_GPO_Button_Click;
            // GPI_caption_label_1
            this.GPI_caption_label_1.Location = new Point(15, 130);
            this.GPI_caption_label_1.Size = new Size(60, 22);
            this.GPI_caption_label_1.Name = "GPI_caption_label_1";
            this.GPI_caption_label_1.Text = "In";
            // GPI_label_1
            this.GPI_label_1.BorderStyle = BorderStyle.Fixed3D;
            this.GPI_label_1.Location = new Point(85, 130);
            this.GPI_label_1.Size = new Size(60, 22);
            this.GPI_label_1.Name = "GPI_label_1";
            this.GPI_label_1.Text = "0000";
            // Get_GPI_button_1
            this.Get_GPI_button_1.Location = new Point(200, 124);
            this.Get_GPI_button_1.Size = new Size(80, 30);
            this.Get_GPI_button_1.Name = "Get_GPI_button_1";
            this.Get_GPI_button_1.Tag = "1";
            this.Get_GPI_button_1.Text = "Get";
            this.Get_GPI_button_1.Click += this.Get_GPI_Button_Click;
            // PoE_groupBox
            this.PoE_groupBox.Controls.Add(this.Slave_Address_caption_label);
            this.PoE_groupBox.Controls.Add(this.Slave_Address_comboBox);
            this.PoE_groupBox.Controls.Add(this.POE_label_0);
            this.PoE_groupBox.Controls.Add(this.POE_pictureBox_0);
            this.PoE_groupBox.Controls.Add(this.POE_panel_0);
            this.PoE_groupBox.Controls.Add(this.POE_label_1);
            this.PoE_groupBox.Controls.Add(this.POE_pictureBox_1);
            this.PoE_groupBox.Controls.Add(this.POE_panel_1);
            this.PoE_groupBox.Controls.Add(this.POE_label_2);
            this.PoE_groupBox.Controls.Add(this.POE_pictureBox_2);
            this.PoE_groupBox.Controls.Add(this.POE_panel_2);
            this.PoE_groupBox.Controls.Add(this.POE_label_3);
            this.PoE_groupBox.Controls.Add(this.POE_pictureBox_3);
            this.PoE_groupBox.Controls.Add(this.POE_panel_3);
            this.PoE_groupBox.Controls.Add(this.POE_All_label);
            this.PoE_groupBox.Controls.Add(this.POE_All_panel);
            this.PoE_groupBox.Location = new Point(670, 10);
            this.PoE_groupBox.Size = new Size(310, 300);
            this.PoE_groupBox.Name = "PoE_groupBox";
            this.PoE_groupBox.Text = "PoE";
            // Slave_Address_caption_label
            this.Slave_Address_caption_label.Location = new Point(15, 28);
            this.Slave_Address_caption_label.Size = new Size(110, 22);
            this.Slave_Address_caption_label.Name = "Slave_Address_caption_label";
            this.Slave_Address_caption_label.Text = "Slave address";
            // Slave_Address_comboBox
            this.Slave_Address_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slave_Address_comboBox.FormattingEnabled = true;
            this.Slave_Address_comboBox.Items.AddRange(new object[] {
            "40",
            "42",
            "44",
            "46"});
            this.Slave_Address_comboBox.Location = new Point(130, 25);
            this.Slave_Address_comboBox.Size = new Size(70, 24);
            this.Slave_Address_comboBox.Name = "Slave_Address_comboBox";
            this.Slave_Address_comboBox.SelectedIndexChanged += this.Slave_Address_comboBox_SelectedIndexChanged;
            // POE_label_0
            this.POE_label_0.Location = new Point(15, 66);
            this.POE_label_0.Size = new Size(50, 22);
            this.POE_label_0.Name = "POE_label_0";
            this.POE_label_0.Text = "Port 1";
            // POE_pictureBox_0
            this.POE_pictureBox_0.Image = global::Taltezo.Properties.Resources.OFF;
            this.POE_pictureBox_0.Location = new Point(68, 60);
            this.POE_pictureBox_0.Size = new Size(32, 32);
            this.POE_pictureBox_0.SizeMode = PictureBoxSizeMode.StretchImage;
            this.POE_pictureBox_0.Name = "POE_pictureBox_0";
            this.POE_pictureBox_0.Tag = "0";
            // POE_panel_0
            this.POE_panel_0.Controls.Add(this.POE_Auto_radioButton_0);
            this.POE_panel_0.Controls.Add(this.POE_Manual_radioButton_0);
            this.POE_panel_0.Controls.Add(this.POE_checkBox_0);
            this.POE_panel_0.Location = new Point(105, 60);
            this.POE_panel_0.Size = new Size(200, 32);
            this.POE_panel_0.Name = "POE_panel_0";
            // POE_Auto_radioButton_0
            this.POE_Auto_radioButton_0.Location = new Point(0, 4);
            this.POE_Auto_radioButton_0.Size = new Size(60, 24);
            this.POE_Auto_radioButton_0.Name = "POE_Auto_radioButton_0";
            this.POE_Auto_radioButton_0.Tag = "0";
            this.POE_Auto_radioButton_0.Text = "Auto";
            this.POE_Auto_radioButton_0.CheckedChanged += this.Auto_Manual_CheckedChanged;
            // POE_Manual_radioButton_0
            this.POE_Manual_radioButton_0.Checked = true;
            this.POE_Manual_radioButton_0.Location = new Point(60, 4);
            this.POE_Manual_radioButton_0.Size = new Size(80, 24);
            this.POE_Manual_radioButton_0.Name = "POE_Manual_radioButton_0";
            this.POE_Manual_radioButton_0.Tag = "0";
            this.POE_Manual_radioButton_0.Text = "Manual";
            // POE_checkBox_0
            this.POE_checkBox_0.Location = new Point(140, 4);
            this.POE_checkBox_0.Size = new Size(60, 24);
            this.POE_checkBox_0.Name = "POE_checkBox_0";
            this.POE_checkBox_0.Tag = "0";
            this.POE_checkBox_0.Text = "ON";
            this.POE_checkBox_0.CheckedChanged += this.Turn_PoE_CheckedChanged;
            // POE_label_1
            this.POE_label_1.Location = new Point(15, 111);
            this.POE_label_1.Size = new Size(50, 22);
            this.POE_label_1.Name = "POE_label_1";
            this.POE_label_1.Text = "Port 2";
            // POE_pictureBox_1
            this.POE_pictureBox_1.Image = global::Taltezo.Properties.Resources.OFF;
            this.POE_pictureBox_1.Location = new Point(68, 105);
            this.POE_pictureBox_1.Size = new Size(32, 32);
            this.POE_pictureBox_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.POE_pictureBox_1.Name = "POE_pictureBox_1";
            this.POE_pictureBox_1.Tag = "1";
            // POE_panel_1
            this.POE_panel_1.Controls.Add(this.POE_Auto_radioButton_1);
            this.POE_panel_1.Controls.Add(this.POE_Manual_radioButton_1);
            this.POE_panel_1.Controls.Add(this.POE_checkBox_1);
            this.POE_panel_1.Location = new Point(105, 105);
            this.POE_panel_1.Size = new Size(200, 32);
            this.POE_panel_1.Name = "POE_panel_1";
            // POE_Auto_radioButton_1
            this.POE_Auto_radioButton_1.Location = new Point(0, 4);
            this.POE_Auto_radioButton_1.Size = new Size(60, 24);
            this.POE_Auto_radioButton_1.Name = "POE_Auto_radioButton_1";
            this.POE_Auto_radioButton_1.Tag = "1";
            this.POE_Auto_radioButton_1.Text = "Auto";
            this.POE_Auto_radioButton_1.CheckedChanged += this.Auto_Manual_CheckedChanged;
            // POE_Manual_radioButton_1
            this.POE_Manual_radioButton_1.Checked = true;
            this.POE_Manual_radioButton_1.Location = new Point(60, 4);
            this.POE_Manual_radioButton_1.Size = new Size(80, 24);
            this.POE_Manual_radioButton_1.Name = "POE_Manual_radioButton_1";
            this.POE_Manual_radioButton_1.Tag = "1";
            this.POE_Manual_radioButton_1.Text = "Manual";
            // POE_checkBox_1
            this.POE_checkBox_1.Location = new Point(140, 4);
            this.POE_checkBox_1.Size = new Size(60, 24);
            this.POE_checkBox_1.Name = "POE_checkBox_1";
            this.POE_checkBox_1.Tag = "1";
            this.POE_checkBox_1.Text = "ON";
            this.POE_checkBox_1.CheckedChanged += this.Turn_PoE_CheckedChanged;
            // POE_label_2
            this.POE_label_2.Location = new Point(15, 156);
            this.POE_label_2.Size = new Size(50, 22);
            this.POE_label_2.Name = "POE_label_2";
            this.POE_label_2.Text = "Port 3";
            // POE_pictureBox_2
            this.POE_pictureBox_2.Image = global::Taltezo.Properties.Resources.OFF;
            this.POE_pictureBox_2.Location = new Point(68, 150);
            this.POE_pictureBox_2.Size = new Size(32, 32);
            this.POE_pictureBox_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.POE_pictureBox_2.Name = "POE_pictureBox_2";
            this.POE_pictureBox_2.Tag = "2";
            // POE_panel_2
            this.POE_panel_2.Controls.Add(this.POE_Auto_radioButton_2);
            this.POE_panel_2.Controls.Add(this.POE_Manual_radioButton_2);
            this.POE_panel_2.Controls.Add(this.POE_checkBox_2);
            this.POE_panel_2.Location = new Point(105, 150);
            this.POE_panel_2.Size = new Size(200, 32);
            this.POE_panel_2.Name = "POE_panel_2";
            // POE_Auto_radioButton_2
            this.POE_Auto_radioButton_2.Location = new Point(0, 4);
            this.POE_Auto_radioButton_2.Size = new Size(60, 24);
            this.POE_Auto_radioButton_2.Name = "POE_Auto_radioButton_2";
            this.POE_Auto_radioButton_2.Tag = "2";
            this.POE_Auto_radioButton_2.Text = "Auto";
            this.POE_Auto_radioButton_2.CheckedChanged += this.Auto_Manual_CheckedChanged;
            // POE_Manual_radioButton_2
            this.POE_Manual_radioButton_2.Checked = true;
            this.POE_Manual_radioButton_2.Location = new Point(60, 4);
            this.POE_Manual_radioButton_2.Size = new Size(80, 24);
            this.POE_Manual_radioButton_2.Name = "POE_Manual_radioButton_2";
            this.POE_Manual_radioButton_2.Tag = "2";
            this.POE_Manual_radioButton_2.Text = "Manual";
            // POE_checkBox_2
            this.POE_checkBox_2.Location = new Point(140, 4);
            this.POE_checkBox_2.Size = new Size(60, 24);
            this.POE_checkBox_2.Name = "POE_checkBox_2";
            this.POE_checkBox_2.Tag = "2";
            this.POE_checkBox_2.Text = "ON";
            this.POE_checkBox_2.CheckedChanged += this.Turn_PoE_CheckedChanged;
            // POE_label_3
            this.POE_label_3.Location = new Point(15, 201);
            this.POE_label_3.Size = new Size(50, 22);
            this.POE_label_3.Name = "POE_label_3";
            this.POE_label_3.Text = "Port 4";
            // POE_pictureBox_3
            this.POE_pictureBox_3.Image = global::Taltezo.Properties.Resources.OFF;
            this.POE_pictureBox_3.Location = new Point(68, 195);
            this.POE_pictureBox_3.Size = new Size(32, 32);
            this.POE_pictureBox_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.POE_pictureBox_3.Name = "POE_pictureBox_3";
            this.POE_pictureBox_3.Tag = "3";
            // POE_panel_3
            this.POE_panel_3.Controls.Add(this.POE_Auto_radioButton_3);
            this.POE_panel_3.Controls.Add(this.POE_Manual_radioButton_3);
            this.POE_panel_3.Controls.Add(this.POE_checkBox_3);
            this.POE_panel_3.Location = new Point(105, 195);
            this.POE_panel_3.Size = new Size(200, 32);
            this.POE_panel_3.Name = "POE_panel_3";
            // POE_Auto_radioButton_3
            this.POE_Auto_radioButton_3.Location = new Point(0, 4);
            this.POE_Auto_radioButton_3.Size = new Size(60, 24);
            this.POE_Auto_radioButton_3.Name = "POE_Auto_radioButton_3";
            this.POE_Auto_radioButton_3.Tag = "3";
            this.POE_Auto_radioButton_3.Text = "Auto";
            this.POE_Auto_radioButton_3.CheckedChanged += this.Auto_Manual_CheckedChanged;
            // POE_Manual_radioButton_3
            this.POE_Manual_radioButton_3.Checked = true;
            this.POE_Manual_radioButton_3.Location = new Point(60, 4);
            this.POE_Manual_radioButton_3.Size = new Size(80, 24);
            this.POE_Manual_radioButton_3.Name = "POE_Manual_radioButton_3";
            this.POE_Manual_radioButton_3.Tag = "3";
            this.POE_Manual_radioButton_3.Text = "Manual";
            // POE_checkBox_3
            this.POE_checkBox_3.Location = new Point(140, 4);
            this.POE_checkBox_3.Size = new Size(60, 24);
            this.POE_checkBox_3.Name = "POE_checkBox_3";
            this.POE_checkBox_3.Tag = "3";
            this.POE_checkBox_3.Text = "ON";
            this.POE_checkBox_3.CheckedChanged += this.Turn_PoE_CheckedChanged;
            // POE_All_label
            this.POE_All_label.Location = new Point(15, 246);
            this.POE_All_label.Size = new Size(50, 22);
            this.POE_All_label.Name = "POE_All_label";
            this.POE_All_label.Text = "All";
            // POE_All_panel
            this.POE_All_panel.Controls.Add(this.Auto_All_radioButton);
            this.POE_All_panel.Controls.Add(this.Manual_All_radioButton);
            this.POE_All_panel.Controls.Add(this.Turn_All_PoE_checkBox);
            this.POE_All_panel.Location = new Point(68, 240);
            this.POE_All_panel.Size = new Size(240, 32);
            this.POE_All_panel.Name = "POE_All_panel";
            // Auto_All_radioButton
            this.Auto_All_radioButton.Location = new Point(0, 4);
            this.Auto_All_radioButton.Size = new Size(85, 24);
            this.Auto_All_radioButton.Name = "Auto_All_radioButton";
            this.Auto_All_radioButton.Text = "Auto all";
            this.Auto_All_radioButton.CheckedChanged += this.Auto_Manual_All_CheckedChanged;
            // Manual_All_radioButton
            this.Manual_All_radioButton.Checked = true;
            this.Manual_All_radioButton.Location = new Point(85, 4);
            this.Manual_All_radioButton.Size = new Size(95, 24);
            this.Manual_All_radioButton.Name = "Manual_All_radioButton";
            this.Manual_All_radioButton.Text = "Manual all";
            // Turn_All_PoE_checkBox
            this.Turn_All_PoE_checkBox.Location = new Point(182, 4);
            this.Turn_All_PoE_checkBox.Size = new Size(58, 24);
            this.Turn_All_PoE_checkBox.Name = "Turn_All_PoE_checkBox";
            this.Turn_All_PoE_checkBox.Text = "ON";
            this.Turn_All_PoE_checkBox.CheckedChanged += this.Turn_All_PoE_CheckedChanged;
            // SMBus_groupBox
            this.SMBus_groupBox.Controls.Add(this.Address_caption_label);
            this.SMBus_groupBox.Controls.Add(this.Address_textBox);
            this.SMBus_groupBox.Controls.Add(this.Register_caption_label);
            this.SMBus_groupBox.Controls.Add(this.Register_textBox);
            this.SMBus_groupBox.Controls.Add(this.BUS_data_caption_label);
            this.SMBus_groupBox.Controls.Add(this.BUS_data_textBox);
            this.SMBus_groupBox.Controls.Add(this.Write_button);
            this.SMBus_groupBox.Controls.Add(this.Read_button);
            this.SMBus_groupBox.Location = new Point(10, 320);
            this.SMBus_groupBox.Size = new Size(520, 120);
            this.SMBus_groupBox.Name = "SMBus_groupBox";
            this.SMBus_groupBox.Text = "SMBus";
            // Address_caption_label
            this.Address_caption_label.Location = new Point(15, 30);
            this.Address_caption_label.Size = new Size(70, 22);
            this.Address_caption_label.Name = "Address_caption_label";
            this.Address_caption_label.Text = "Address";
            // Address_textBox
            this.Address_textBox.Location = new Point(90, 27);
            this.Address_textBox.Size = new Size(60, 22);
            this.Address_textBox.Name = "Address_textBox";
            this.Address_textBox.Text = "40";
            this.Address_textBox.KeyDown += this.Register_textBox_KeyDown;
            this.Address_textBox.KeyPress += this.Register_textBox_KeyPress;
            this.Address_textBox.KeyUp += this.Register_textBox_KeyUp;
            this.Address_textBox.Leave += this.Address_textBox_Leave;
            // Register_caption_label
            this.Register_caption_label.Location = new Point(170, 30);
            this.Register_caption_label.Size = new Size(70, 22);
            this.Register_caption_label.Name = "Register_caption_label";
            this.Register_caption_label.Text = "Register";
            // Register_textBox
            this.Register_textBox.Location = new Point(245, 27);
            this.Register_textBox.Size = new Size(60, 22);
            this.Register_textBox.Name = "Register_textBox";
            this.Register_textBox.Text = "00";
            this.Register_textBox.KeyDown += this.Register_textBox_KeyDown;
            this.Register_textBox.KeyPress += this.Register_textBox_KeyPress;
            this.Register_textBox.KeyUp += this.Register_textBox_KeyUp;
            this.Register_textBox.Leave += this.Register_textBox_Leave;
            // BUS_data_caption_label
            this.BUS_data_caption_label.Location = new Point(325, 30);
            this.BUS_data_caption_label.Size = new Size(50, 22);
            this.BUS_data_caption_label.Name = "BUS_data_caption_label";
            this.BUS_data_caption_label.Text = "Data";
            // BUS_data_textBox
            this.BUS_data_textBox.Location = new Point(380, 27);
            this.BUS_data_textBox.Size = new Size(60, 22);
            this.BUS_data_textBox.Name = "BUS_data_textBox";
            this.BUS_data_textBox.Text = "00";
            this.BUS_data_textBox.KeyDown += this.Register_textBox_KeyDown;
            this.BUS_data_textBox.KeyPress += this.Register_textBox_KeyPress;
            this.BUS_data_textBox.KeyUp += this.Register_textBox_KeyUp;
            this.BUS_data_textBox.Leave += this.BUS_data_textBox_Leave;
            // Write_button
            this.Write_button.Location = new Point(90, 70);
            this.Write_button.Size = new Size(80, 30);
            this.Write_button.Name = "Write_button";
            this.Write_button.Text = "Write";
            this.Write_button.Click += this.Write_button_Click;
            // Read_button
            this.Read_button.Location = new Point(180, 70);
            this.Read_button.Size = new Size(80, 30);
            this.Read_button.Name = "Read_button";
            this.Read_button.Text = "Read";
            this.Read_button.Click += this.Read_button_Click;
            // SIO_groupBox
            this.SIO_groupBox.Controls.Add(this.button1);
            this.SIO_groupBox.Controls.Add(this.button2);
            this.SIO_groupBox.Location = new Point(540, 320);
            this.SIO_groupBox.Size = new Size(250, 120);
            this.SIO_groupBox.Name = "SIO_groupBox";
            this.SIO_groupBox.Text = "SIO";
            // button1
            this.button1.Location = new Point(15, 40);
            this.button1.Size = new Size(105, 30);
            this.button1.Name = "button1";
            this.button1.Text = "Enter SIO";
            this.button1.Click += this.button1_Click;
            // button2
            this.button2.Location = new Point(130, 40);
            this.button2.Size = new Size(105, 30);
            this.button2.Name = "button2";
            this.button2.Text = "Leave SIO";
            this.button2.Click += this.button2_Click;
            // Monitor_tabPage
            this.Monitor_tabPage.Controls.Add(this.Monitor_groupBox);
            this.Monitor_tabPage.Controls.Add(this.Fan_groupBox);
            this.Monitor_tabPage.Controls.Add(this.WDT_groupBox);
            this.Monitor_tabPage.Location = new Point(4, 44);
            this.Monitor_tabPage.Size = new Size(992, 572);
            this.Monitor_tabPage.Name = "Monitor_tabPage";
            this.Monitor_tabPage.Text = "Monitor";
            // Monitor_groupBox
            this.Monitor_groupBox.Controls.Add(this.TJ_MAX_temp_caption_label);
            this.Monitor_groupBox.Controls.Add(this.TJ_MAX_temp_label);
            this.Monitor_groupBox.Controls.Add(this.Throttling_temp_caption_label);
            this.Monitor_groupBox.Controls.Add(this.Throttling_temp_label);
            this.Monitor_groupBox.Controls.Add(this.CPU_temp_caption_label);
            this.Monitor_groupBox.Controls.Add(this.CPU_temp_label);
            this.Monitor_groupBox.Controls.Add(this.clock_speed_caption_label);
            this.Monitor_groupBox.Controls.Add(this.clock_speed_label);
            this.Monitor_groupBox.Controls.Add(this.GPU_caption_label);
            this.Monitor_groupBox.Controls.Add(this.GPU_label);
            this.Monitor_groupBox.Controls.Add(this.GPU_core_temp_caption_label);
            this.Monitor_groupBox.Controls.Add(this.GPU_core_temp_label);
            this.Monitor_groupBox.Location = new Point(10, 10);
            this.Monitor_groupBox.Size = new Size(400, 250);
            this.Monitor_groupBox.Name = "Monitor_groupBox";
            this.Monitor_groupBox.Text = "Monitor";
            // TJ_MAX_temp_caption_label
            this.TJ_MAX_temp_caption_label.Location = new Point(15, 32);
            this.TJ_MAX_temp_caption_label.Size = new Size(180, 22);
            this.TJ_MAX_temp_caption_label.Name = "TJ_MAX_temp_caption_label";
            this.TJ_MAX_temp_caption_label.Text = "TjMax";
            // TJ_MAX_temp_label
            this.TJ_MAX_temp_label.BorderStyle = BorderStyle.Fixed3D;
            this.TJ_MAX_temp_label.Location = new Point(200, 32);
            this.TJ_MAX_temp_label.Size = new Size(180, 22);
            this.TJ_MAX_temp_label.Name = "TJ_MAX_temp_label";
            this.TJ_MAX_temp_label.Text = "--";
            // Throttling_temp_caption_label
            this.Throttling_temp_caption_label.Location = new Point(15, 67);
            this.Throttling_temp_caption_label.Size = new Size(180, 22);
            this.Throttling_temp_caption_label.Name = "Throttling_temp_caption_label";
            this.Throttling_temp_caption_label.Text = "Throttling";
            // Throttling_temp_label
            this.Throttling_temp_label.BorderStyle = BorderStyle.Fixed3D;
            this.Throttling_temp_label.Location = new Point(200, 67);
            this.Throttling_temp_label.Size = new Size(180, 22);
            this.Throttling_temp_label.Name = "Throttling_temp_label";
            this.Throttling_temp_label.Text = "--";
            // CPU_temp_caption_label
            this.CPU_temp_caption_label.Location = new Point(15, 102);
            this.CPU_temp_caption_label.Size = new Size(180, 22);
            this.CPU_temp_caption_label.Name = "CPU_temp_caption_label";
            this.CPU_temp_caption_label.Text = "CPU temperature";
            // CPU_temp_label
            this.CPU_temp_label.BorderStyle = BorderStyle.Fixed3D;
            this.CPU_temp_label.Location = new Point(200, 102);
            this.CPU_temp_label.Size = new Size(180, 22);
            this.CPU_temp_label.Name = "CPU_temp_label";
            this.CPU_temp_label.Text = "--";
            // clock_speed_caption_label
            this.clock_speed_caption_label.Location = new Point(15, 137);
            this.clock_speed_caption_label.Size = new Size(180, 22);
            this.clock_speed_caption_label.Name = "clock_speed_caption_label";
            this.clock_speed_caption_label.Text = "CPU clock";
            // clock_speed_label
            this.clock_speed_label.BorderStyle = BorderStyle.Fixed3D;
            this.clock_speed_label.Location = new Point(200, 137);
            this.clock_speed_label.Size = new Size(180, 22);
            this.clock_speed_label.Name = "clock_speed_label";
            this.clock_speed_label.Text = "--";
            // GPU_caption_label
            this.GPU_caption_label.Location = new Point(15, 172);
            this.GPU_caption_label.Size = new Size(180, 22);
            this.GPU_caption_label.Name = "GPU_caption_label";
            this.GPU_caption_label.Text = "GPU";
            // GPU_label
            this.GPU_label.BorderStyle = BorderStyle.Fixed3D;
            this.GPU_label.Location = new Point(200, 172);
            this.GPU_label.Size = new Size(180, 22);
            this.GPU_label.Name = "GPU_label";
            this.GPU_label.Text = "--";
            // GPU_core_temp_caption_label
            this.GPU_core_temp_caption_label.Location = new Point(15, 207);
            this.GPU_core_temp_caption_label.Size = new Size(180, 22);
            this.GPU_core_temp_caption_label.Name = "GPU_core_temp_caption_label";
            this.GPU_core_temp_caption_label.Text = "GPU core temperature";
            // GPU_core_temp_label
            this.GPU_core_temp_label.BorderStyle = BorderStyle.Fixed3D;
            this.GPU_core_temp_label.Location = new Point(200, 207);
            this.GPU_core_temp_label.Size = new Size(180, 22);
            this.GPU_core_temp_label.Name = "GPU_core_temp_label";
            this.GPU_core_temp_label.Text = "--";
            // Fan_groupBox
            this.Fan_groupBox.Controls.Add(this.PWM_caption_label);
            this.Fan_groupBox.Controls.Add(this.PWM_numericUpDown);
            this.Fan_groupBox.Controls.Add(this.FAN_trackBar);
            this.Fan_groupBox.Controls.Add(this.RPM_caption_label);
            this.Fan_groupBox.Controls.Add(this.RPM_now_label);
            this.Fan_groupBox.Controls.Add(this.Start_fan_detected_button);
            this.Fan_groupBox.Controls.Add(this.Stop_fan_detected_button);
            this.Fan_groupBox.Controls.Add(this.Stop_RPM_caption_label);
            this.Fan_groupBox.Controls.Add(this.Stop_RPM_numericUpDown);
            this.Fan_groupBox.Location = new Point(420, 10);
            this.Fan_groupBox.Size = new Size(400, 250);
            this.Fan_groupBox.Name = "Fan_groupBox";
            this.Fan_groupBox.Text = "Fan";
            // PWM_caption_label
            this.PWM_caption_label.Location = new Point(15, 32);
            this.PWM_caption_label.Size = new Size(100, 22);
            this.PWM_caption_label.Name = "PWM_caption_label";
            this.PWM_caption_label.Text = "PWM (%)";
            // PWM_numericUpDown
            this.PWM_numericUpDown.Location = new Point(130, 30);
            this.PWM_numericUpDown.Maximum = 100;
            this.PWM_numericUpDown.Size = new Size(70, 22);
            this.PWM_numericUpDown.Name = "PWM_numericUpDown";
            this.PWM_numericUpDown.ValueChanged += this.PWM_numericUpDown_ValueChanged;
            this.PWM_numericUpDown.Leave += this.PWM_numericUpDown_Leave;
            this.PWM_numericUpDown.KeyDown += this.Register_numericUpDown_KeyDown;
            this.PWM_numericUpDown.KeyPress += this.Register_textBox_KeyPress;
            this.PWM_numericUpDown.KeyUp += this.Register_textBox_KeyUp;
            // FAN_trackBar
            this.FAN_trackBar.Location = new Point(15, 65);
            this.FAN_trackBar.Maximum = 256;
            this.FAN_trackBar.Size = new Size(370, 45);
            this.FAN_trackBar.TickFrequency = 16;
            this.FAN_trackBar.Name = "FAN_trackBar";
            this.FAN_trackBar.ValueChanged += this.FAN_trackBar_ValueChanged;
            // RPM_caption_label
            this.RPM_caption_label.Location = new Point(15, 122);
            this.RPM_caption_label.Size = new Size(100, 22);
            this.RPM_caption_label.Name = "RPM_caption_label";
            this.RPM_caption_label.Text = "RPM";
            // RPM_now_label
            this.RPM_now_label.BorderStyle = BorderStyle.Fixed3D;
            this.RPM_now_label.Location = new Point(130, 122);
            this.RPM_now_label.Size = new Size(100, 22);
            this.RPM_now_label.Name = "RPM_now_label";
            this.RPM_now_label.Text = "0";
            // Start_fan_detected_button
            this.Start_fan_detected_button.Location = new Point(15, 158);
            this.Start_fan_detected_button.Size = new Size(170, 30);
            this.Start_fan_detected_button.Name = "Start_fan_detected_button";
            this.Start_fan_detected_button.Text = "Start fan detect";
            this.Start_fan_detected_button.Click += this.Start_fan_detected_Click;
            // Stop_fan_detected_button
            this.Stop_fan_detected_button.Enabled = false;
            this.Stop_fan_detected_button.Location = new Point(200, 158);
            this.Stop_fan_detected_button.Size = new Size(170, 30);
            this.Stop_fan_detected_button.Name = "Stop_fan_detected_button";
            this.Stop_fan_detected_button.Text = "Stop fan detect";
            this.Stop_fan_detected_button.Click += this.Stop_fan_detected_Click;
            // Stop_RPM_caption_label
            this.Stop_RPM_caption_label.Location = new Point(15, 207);
            this.Stop_RPM_caption_label.Size = new Size(100, 22);
            this.Stop_RPM_caption_label.Name = "Stop_RPM_caption_label";
            this.Stop_RPM_caption_label.Text = "Stop RPM";
            // Stop_RPM_numericUpDown
            this.Stop_RPM_numericUpDown.Location = new Point(130, 205);
            this.Stop_RPM_numericUpDown.Maximum = 5000;
            this.Stop_RPM_numericUpDown.Size = new Size(70, 22);
            this.Stop_RPM_numericUpDown.Name = "Stop_RPM_numericUpDown";
            this.Stop_RPM_numericUpDown.KeyDown += this.Register_numericUpDown_KeyDown;
            this.Stop_RPM_numericUpDown.KeyPress += this.Register_textBox_KeyPress;
            this.Stop_RPM_numericUpDown.KeyUp += this.Register_textBox_KeyUp;
            // WDT_groupBox
            this.WDT_groupBox.Controls.Add(this.Timeout_caption_label);
            this.WDT_groupBox.Controls.Add(this.Timeout_numericUpDown);
            this.WDT_groupBox.Controls.Add(this.Set_WDT_Button);
            this.WDT_groupBox.Controls.Add(this.Timeout_counter_caption_label);
            this.WDT_groupBox.Controls.Add(this.Timeout_counter_label);
            this.WDT_groupBox.Location = new Point(10, 270);
            this.WDT_groupBox.Size = new Size(400, 130);
            this.WDT_groupBox.Name = "WDT_groupBox";
            this.WDT_groupBox.Text = "Watchdog";
            // Timeout_caption_label
            this.Timeout_caption_label.Location = new Point(15, 32);
            this.Timeout_caption_label.Size = new Size(100, 22);
            this.Timeout_caption_label.Name = "Timeout_caption_label";
            this.Timeout_caption_label.Text = "Timeout (s)";
            // Timeout_numericUpDown
            this.Timeout_numericUpDown.Location = new Point(130, 30);
            this.Timeout_numericUpDown.Maximum = 3932100;
            this.Timeout_numericUpDown.Size = new Size(100, 22);
            this.Timeout_numericUpDown.Name = "Timeout_numericUpDown";
            this.Timeout_numericUpDown.Value = 10;
            this.Timeout_numericUpDown.ValueChanged += this.Timeout_numericUpDown_ValueChanged;
            this.Timeout_numericUpDown.Leave += this.Timeout_numericUpDown_Leave;
            this.Timeout_numericUpDown.KeyDown += this.Register_numericUpDown_KeyDown;
            this.Timeout_numericUpDown.KeyPress += this.Register_textBox_KeyPress;
            this.Timeout_numericUpDown.KeyUp += this.Register_textBox_KeyUp;
            // Set_WDT_Button
            this.Set_WDT_Button.Location = new Point(250, 25);
            this.Set_WDT_Button.Size = new Size(80, 30);
            this.Set_WDT_Button.Name = "Set_WDT_Button";
            this.Set_WDT_Button.Text = "Set";
            this.Set_WDT_Button.Click += this.Set_WDT_Button_Click;
            // Timeout_counter_caption_label
            this.Timeout_counter_caption_label.Location = new Point(15, 80);
            this.Timeout_counter_caption_label.Size = new Size(100, 22);
            this.Timeout_counter_caption_label.Name = "Timeout_counter_caption_label";
            this.Timeout_counter_caption_label.Text = "Counter";
            // Timeout_counter_label
            this.Timeout_counter_label.BorderStyle = BorderStyle.Fixed3D;
            this.Timeout_counter_label.Location = new Point(130, 80);
            this.Timeout_counter_label.Size = new Size(100, 22);
            this.Timeout_counter_label.Name = "Timeout_counter_label";
            this.Timeout_counter_label.Text = "0";
            // WDT_timer
            this.WDT_timer.Interval = 250;
            this.WDT_timer.Tick += this.WDT_timer_Tick;
            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 620);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Taltezo";
            this.FormClosed += this.Form1_FormClosed;
            this.Load += this.Form1_Load;
            this.KeyUp += this.AllKeyUp;
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl1;
        private TabPage Hardware_control_tabPage;
        private TabPage Monitor_tabPage;
        private GroupBox DIO_groupBox_0;
        private RadioButton Isolated_radioButton_0;
        private RadioButton NonIsolated_radioButton_0;
        private GroupBox DO_groupBox_0;
        private TextBox DO_textBox_0;
        private RadioButton DO_NPN_radioButton_0;
        private RadioButton DO_PNP_radioButton_0;
        private Button Set_DO_button_0;
        private GroupBox DI_groupBox_0;
        private Label DI_label_0;
        private RadioButton DI_NPN_radioButton_0;
        private RadioButton DI_PNP_radioButton_0;
        private Button Get_DI_button_0;
        private GroupBox GPIO_groupBox_0;
        private Label GPOM_caption_label_0;
        private TextBox GPOM_textBox_0;
        private Label GPO_caption_label_0;
        private TextBox GPO_textBox_0;
        private Button Set_GPO_button_0;
        private Label GPI_caption_label_0;
        private Label GPI_label_0;
        private Button Get_GPI_button_0;
        private GroupBox DIO_groupBox_1;
        private RadioButton Isolated_radioButton_1;
        private RadioButton NonIsolated_radioButton_1;
        private GroupBox DO_groupBox_1;
        private TextBox DO_textBox_1;
        private RadioButton DO_NPN_radioButton_1;
        private RadioButton DO_PNP_radioButton_1;
        private Button Set_DO_button_1;
        private GroupBox DI_groupBox_1;
        private Label DI_label_1;
        private RadioButton DI_NPN_radioButton_1;
        private RadioButton DI_PNP_radioButton_1;
        private Button Get_DI_button_1;
        private GroupBox GPIO_groupBox_1;
        private Label GPOM_caption_label_1;
        private TextBox GPOM_textBox_1;
        private Label GPO_caption_label_1;
        private TextBox GPO_textBox_1;
        private Button Set_GPO_button_1;
        private Label GPI_caption_label_1;
        private Label GPI_label_1;
        private Button Get_GPI_button_1;
        private GroupBox PoE_groupBox;
        private Label Slave_Address_caption_label;
        private ComboBox Slave_Address_comboBox;
        private Label POE_label_0;
        private PictureBox POE_pictureBox_0;
        private Panel POE_panel_0;
        private RadioButton POE_Auto_radioButton_0;
        private RadioButton POE_Manual_radioButton_0;
        private CheckBox POE_checkBox_0;
        private Label POE_label_1;
        private PictureBox POE_pictureBox_1;
        private Panel POE_panel_1;
        private RadioButton POE_Auto_radioButton_1;
        private RadioButton POE_Manual_radioButton_1;
        private CheckBox POE_checkBox_1;
        private Label POE_label_2;
        private PictureBox POE_pictureBox_2;
        private Panel POE_panel_2;
        private RadioButton POE_Auto_radioButton_2;
        private RadioButton POE_Manual_radioButton_2;
        private CheckBox POE_checkBox_2;
        private Label POE_label_3;
        private PictureBox POE_pictureBox_3;
        private Panel POE_panel_3;
        private RadioButton POE_Auto_radioButton_3;
        private RadioButton POE_Manual_radioButton_3;
        private CheckBox POE_checkBox_3;
        private Label POE_All_label;
        private Panel POE_All_panel;
        private RadioButton Auto_All_radioButton;
        private RadioButton Manual_All_radioButton;
        private CheckBox Turn_All_PoE_checkBox;
        private GroupBox SMBus_groupBox;
        private Label Address_caption_label;
        private TextBox Address_textBox;
        private Label Register_caption_label;
        private TextBox Register_textBox;
        private Label BUS_data_caption_label;
        private TextBox BUS_data_textBox;
        private Button Write_button;
        private Button Read_button;
        private GroupBox SIO_groupBox;
        private Button button1;
        private Button button2;
        private GroupBox Monitor_groupBox;
        private Label TJ_MAX_temp_caption_label;
        private Label TJ_MAX_temp_label;
        private Label Throttling_temp_caption_label;
        private Label Throttling_temp_label;
        private Label CPU_temp_caption_label;
        private Label CPU_temp_label;
        private Label clock_speed_caption_label;
        private Label clock_speed_label;
        private Label GPU_caption_label;
        private Label GPU_label;
        private Label GPU_core_temp_caption_label;
        private Label GPU_core_temp_label;
        private GroupBox Fan_groupBox;
        private Label PWM_caption_label;
        private NumericUpDown PWM_numericUpDown;
        private TrackBar FAN_trackBar;
        private Label RPM_caption_label;
        private Label RPM_now_label;
        private Button Start_fan_detected_button;
        private Button Stop_fan_detected_button;
        private Label Stop_RPM_caption_label;
        private NumericUpDown Stop_RPM_numericUpDown;
        private GroupBox WDT_groupBox;
        private Label Timeout_caption_label;
        private NumericUpDown Timeout_numericUpDown;
        private Button Set_WDT_Button;
        private Label Timeout_counter_caption_label;
        private Label Timeout_counter_label;
        private Timer WDT_timer;
    }
}
