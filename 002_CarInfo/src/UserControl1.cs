/*
 * Builds a fixed vehicle-record panel: the constructor runs InitializeComponent, which creates
 * each child control, sets its position, size and text limits, and adds it to the panel; no event
 * handlers are attached here.
 */
namespace CarInfo
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UserControl1 : UserControl
    {
        private DateTimePicker dtpBaoXian1;
        private DateTimePicker dtpNianShen1;
        private DateTimePicker dtpBaoYang1;
        private RadioButton rbCar1;
        private TextBox tbCarRemark1;
        private Label label43;
        private Label label44;
        private TextBox tbCarColor1;
        private Label label45;
        private DateTimePicker dtpGouMai1;
        private TextBox tbCarJiaHao1;
        private Label label46;
        private PictureBox pb1;
        private Label label47;
        private Label label48;
        private TextBox tbCarPaiHao1;
        private Label label49;
        private TextBox tbCarXin1;
        private Label label50;
        private Label label51;
        private Button button1;
        private Button button2;
        private Button button3;
        private IContainer components = null;

        public UserControl1() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and picture-box initialization stay suspended until every property is set, so the
        /// panel lays out once at the end; the radio button starts checked.
        /// </summary>
        private void InitializeComponent() {
            this.dtpBaoXian1 = new DateTimePicker();
            this.dtpNianShen1 = new DateTimePicker();
            this.dtpBaoYang1 = new DateTimePicker();
            this.rbCar1 = new RadioButton();
            this.tbCarRemark1 = new TextBox();
            this.label43 = new Label();
            this.label44 = new Label();
            this.tbCarColor1 = new TextBox();
            this.label45 = new Label();
            this.dtpGouMai1 = new DateTimePicker();
            this.tbCarJiaHao1 = new TextBox();
            this.label46 = new Label();
            this.pb1 = new PictureBox();
            this.label47 = new Label();
            this.label48 = new Label();
            this.tbCarPaiHao1 = new TextBox();
            this.label49 = new Label();
            this.tbCarXin1 = new TextBox();
            this.label50 = new Label();
            this.label51 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            ((ISupportInitialize) this.pb1).BeginInit();
            base.SuspendLayout();
            this.dtpBaoXian1.Location = new System.Drawing.Point(299, 0x149);
            this.dtpBaoXian1.Name = "dtpBaoXian1";
            this.dtpBaoXian1.Size = new System.Drawing.Size(0x6a, 0x15);
            this.dtpBaoXian1.TabIndex = 0xd3;
            this.dtpNianShen1.Location = new System.Drawing.Point(0x56, 0x149);
            this.dtpNianShen1.Name = "dtpNianShen1";
            this.dtpNianShen1.Size = new System.Drawing.Size(0x66, 0x15);
            this.dtpNianShen1.TabIndex = 210;
            this.dtpBaoYang1.Location = new System.Drawing.Point(299, 0x12a);
            this.dtpBaoYang1.Name = "dtpBaoYang1";
            this.dtpBaoYang1.Size = new System.Drawing.Size(0x6a, 0x15);
            this.dtpBaoYang1.TabIndex = 0xd1;
            this.rbCar1.AutoSize = true;
            this.rbCar1.Checked = true;
            this.rbCar1.Location = new System.Drawing.Point(0x12f, 0x10);
            this.rbCar1.Name = "rbCar1";
            this.rbCar1.Size = new System.Drawing.Size(0x47, 0x10);
            this.rbCar1.TabIndex = 0xd0;
            this.rbCar1.TabStop = true;
            this.rbCar1.Text = "默认显示";
            this.rbCar1.UseVisualStyleBackColor = true;
            this.tbCarRemark1.Location = new System.Drawing.Point(0x56, 360);
            this.tbCarRemark1.MaxLength = 120;
            this.tbCarRemark1.Name = "tbCarRemark1";
            this.tbCarRemark1.Size = new System.Drawing.Size(0x141, 0x15);
            this.tbCarRemark1.TabIndex = 0xce;
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(20, 0x16b);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(0x41, 12);
            this.label43.TabIndex = 0xcf;
            this.label43.Text = "车辆备注：";
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(0xe4, 0x112);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(0x41, 12);
            this.label44.TabIndex = 0xcd;
            this.label44.Text = "颜    色：";
            this.tbCarColor1.Location = new System.Drawing.Point(0x12b, 270);
            this.tbCarColor1.MaxLength = 22;
            this.tbCarColor1.Name = "tbCarColor1";
            this.tbCarColor1.Size = new System.Drawing.Size(0x6a, 0x15);
            this.tbCarColor1.TabIndex = 0xcb;
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(0xe4, 0x12e);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0x41, 12);
            this.label45.TabIndex = 0xcc;
            this.label45.Text = "保养日期：";
            this.dtpGouMai1.Location = new System.Drawing.Point(0x56, 0x12a);
            this.dtpGouMai1.Name = "dtpGouMai1";
            this.dtpGouMai1.Size = new System.Drawing.Size(0x66, 0x15);
            this.dtpGouMai1.TabIndex = 0xca;
            this.tbCarJiaHao1.Location = new System.Drawing.Point(0x12b, 240);
            this.tbCarJiaHao1.MaxLength = 120;
            this.tbCarJiaHao1.Name = "tbCarJiaHao1";
            this.tbCarJiaHao1.Size = new System.Drawing.Size(0x6a, 0x15);
            this.tbCarJiaHao1.TabIndex = 200;
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(0xe4, 0x14d);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(0x41, 12);
            this.label46.TabIndex = 0xc9;
            this.label46.Text = "保险日期：";
            this.pb1.BorderStyle = BorderStyle.FixedSingle;
            this.pb1.Location = new System.Drawing.Point(0x16, 0x10);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(0x10f, 0xd1);
            this.pb1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pb1.TabIndex = 0xc7;
            this.pb1.TabStop = false;
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(0xe4, 0xf4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0x41, 12);
            this.label47.TabIndex = 0xc6;
            this.label47.Text = "车 架 号：";
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(20, 0x14d);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(0x41, 12);
            this.label48.TabIndex = 0xc5;
            this.label48.Text = "年审日期：";
            this.tbCarPaiHao1.Location = new System.Drawing.Point(0x56, 240);
            this.tbCarPaiHao1.MaxLength = 50;
            this.tbCarPaiHao1.Name = "tbCarPaiHao1";
            this.tbCarPaiHao1.Size = new System.Drawing.Size(0x66, 0x15);
            this.tbCarPaiHao1.TabIndex = 0xc0;
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(20, 0xf4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0x41, 12);
            this.label49.TabIndex = 0xc4;
            this.label49.Text = "车 牌 号：";
            this.tbCarXin1.Location = new System.Drawing.Point(0x56, 270);
            this.tbCarXin1.MaxLength = 22;
            this.tbCarXin1.Name = "tbCarXin1";
            this.tbCarXin1.Size = new System.Drawing.Size(0x66, 0x15);
            this.tbCarXin1.TabIndex = 0xc1;
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(20, 0x112);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(0x41, 12);
            this.label50.TabIndex = 0xc3;
            this.label50.Text = "车    型：";
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(20, 0x12e);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(0x41, 12);
            this.label51.TabIndex = 0xc2;
            this.label51.Text = "购买日期：";
            this.button1.Location = new System.Drawing.Point(0x12b, 0x90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button1.TabIndex = 0xd5;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.Location = new System.Drawing.Point(0x12b, 0xad);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button2.TabIndex = 0xd6;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button3.Location = new System.Drawing.Point(0x12b, 0xca);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button3.TabIndex = 0xd7;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dtpBaoXian1);
            base.Controls.Add(this.dtpNianShen1);
            base.Controls.Add(this.dtpBaoYang1);
            base.Controls.Add(this.rbCar1);
            base.Controls.Add(this.tbCarRemark1);
            base.Controls.Add(this.label43);
            base.Controls.Add(this.label44);
            base.Controls.Add(this.tbCarColor1);
            base.Controls.Add(this.label45);
            base.Controls.Add(this.dtpGouMai1);
            base.Controls.Add(this.tbCarJiaHao1);
            base.Controls.Add(this.label46);
            base.Controls.Add(this.pb1);
            base.Controls.Add(this.label47);
            base.Controls.Add(this.label48);
            base.Controls.Add(this.tbCarPaiHao1);
            base.Controls.Add(this.label49);
            base.Controls.Add(this.tbCarXin1);
            base.Controls.Add(this.label50);
            base.Controls.Add(this.label51);
            base.Name = "UserControl1";
            base.Size = new System.Drawing.Size(0x1aa, 0x18f);
            ((ISupportInitialize) this.pb1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
