using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Set16DigitalOutput
{
    partial class Set16DigitalOutput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set16DigitalOutput));
            this.outputMemoryCheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.output15CheckBox = new System.Windows.Forms.CheckBox();
            this.output14CheckBox = new System.Windows.Forms.CheckBox();
            this.output13CheckBox = new System.Windows.Forms.CheckBox();
            this.output12CheckBox = new System.Windows.Forms.CheckBox();
            this.output11CheckBox = new System.Windows.Forms.CheckBox();
            this.output10CheckBox = new System.Windows.Forms.CheckBox();
            this.output9CheckBox = new System.Windows.Forms.CheckBox();
            this.output8CheckBox = new System.Windows.Forms.CheckBox();
            this.output7CheckBox = new System.Windows.Forms.CheckBox();
            this.output6CheckBox = new System.Windows.Forms.CheckBox();
            this.output5CheckBox = new System.Windows.Forms.CheckBox();
            this.output4CheckBox = new System.Windows.Forms.CheckBox();
            this.output3CheckBox = new System.Windows.Forms.CheckBox();
            this.output2CheckBox = new System.Windows.Forms.CheckBox();
            this.output1CheckBox = new System.Windows.Forms.CheckBox();
            this.output0CheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBox.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // outputMemoryCheckBox
            // 
            this.outputMemoryCheckBox.AutoSize = true;
            this.outputMemoryCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.outputMemoryCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outputMemoryCheckBox.Location = new System.Drawing.Point(28, 66);
            this.outputMemoryCheckBox.Name = "outputMemoryCheckBox";
            this.outputMemoryCheckBox.Size = new System.Drawing.Size(97, 17);
            this.outputMemoryCheckBox.TabIndex = 33;
            this.outputMemoryCheckBox.Text = "Output memory";
            this.outputMemoryCheckBox.UseVisualStyleBackColor = true;
            this.outputMemoryCheckBox.CheckedChanged += new System.EventHandler(this.outputMemoryCheckBox_CheckedChanged);
            // 
            // GroupBox
            // 
            this.GroupBox.Controls.Add(this.Label1);
            this.GroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.GroupBox.Location = new System.Drawing.Point(17, 12);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(749, 48);
            this.GroupBox.TabIndex = 29;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Informations";
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(8, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(264, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Enables you to control the digital outputs of the board.";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.output15CheckBox);
            this.GroupBox4.Controls.Add(this.output14CheckBox);
            this.GroupBox4.Controls.Add(this.output13CheckBox);
            this.GroupBox4.Controls.Add(this.output12CheckBox);
            this.GroupBox4.Controls.Add(this.output11CheckBox);
            this.GroupBox4.Controls.Add(this.output10CheckBox);
            this.GroupBox4.Controls.Add(this.output9CheckBox);
            this.GroupBox4.Controls.Add(this.output8CheckBox);
            this.GroupBox4.Controls.Add(this.output7CheckBox);
            this.GroupBox4.Controls.Add(this.output6CheckBox);
            this.GroupBox4.Controls.Add(this.output5CheckBox);
            this.GroupBox4.Controls.Add(this.output4CheckBox);
            this.GroupBox4.Controls.Add(this.output3CheckBox);
            this.GroupBox4.Controls.Add(this.output2CheckBox);
            this.GroupBox4.Controls.Add(this.output1CheckBox);
            this.GroupBox4.Controls.Add(this.output0CheckBox);
            this.GroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox4.Location = new System.Drawing.Point(17, 89);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(748, 71);
            this.GroupBox4.TabIndex = 36;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Outputs";
            // 
            // output15CheckBox
            // 
            this.output15CheckBox.AutoSize = true;
            this.output15CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output15CheckBox.Location = new System.Drawing.Point(630, 42);
            this.output15CheckBox.Name = "output15CheckBox";
            this.output15CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output15CheckBox.TabIndex = 15;
            this.output15CheckBox.Text = "15";
            this.output15CheckBox.UseVisualStyleBackColor = true;
            this.output15CheckBox.CheckedChanged += new System.EventHandler(this.output15CheckBox_CheckedChanged);
            // 
            // output14CheckBox
            // 
            this.output14CheckBox.AutoSize = true;
            this.output14CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output14CheckBox.Location = new System.Drawing.Point(630, 19);
            this.output14CheckBox.Name = "output14CheckBox";
            this.output14CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output14CheckBox.TabIndex = 14;
            this.output14CheckBox.Text = "14";
            this.output14CheckBox.UseVisualStyleBackColor = true;
            this.output14CheckBox.CheckedChanged += new System.EventHandler(this.output14CheckBox_CheckedChanged);
            // 
            // output13CheckBox
            // 
            this.output13CheckBox.AutoSize = true;
            this.output13CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output13CheckBox.Location = new System.Drawing.Point(537, 42);
            this.output13CheckBox.Name = "output13CheckBox";
            this.output13CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output13CheckBox.TabIndex = 13;
            this.output13CheckBox.Text = "13";
            this.output13CheckBox.UseVisualStyleBackColor = true;
            this.output13CheckBox.CheckedChanged += new System.EventHandler(this.output13CheckBox_CheckedChanged);
            // 
            // output12CheckBox
            // 
            this.output12CheckBox.AutoSize = true;
            this.output12CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output12CheckBox.Location = new System.Drawing.Point(537, 19);
            this.output12CheckBox.Name = "output12CheckBox";
            this.output12CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output12CheckBox.TabIndex = 12;
            this.output12CheckBox.Text = "12";
            this.output12CheckBox.UseVisualStyleBackColor = true;
            this.output12CheckBox.CheckedChanged += new System.EventHandler(this.output12CheckBox_CheckedChanged);
            // 
            // output11CheckBox
            // 
            this.output11CheckBox.AutoSize = true;
            this.output11CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output11CheckBox.Location = new System.Drawing.Point(444, 42);
            this.output11CheckBox.Name = "output11CheckBox";
            this.output11CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output11CheckBox.TabIndex = 11;
            this.output11CheckBox.Text = "11";
            this.output11CheckBox.UseVisualStyleBackColor = true;
            this.output11CheckBox.CheckedChanged += new System.EventHandler(this.output11CheckBox_CheckedChanged);
            // 
            // output10CheckBox
            // 
            this.output10CheckBox.AutoSize = true;
            this.output10CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output10CheckBox.Location = new System.Drawing.Point(444, 19);
            this.output10CheckBox.Name = "output10CheckBox";
            this.output10CheckBox.Size = new System.Drawing.Size(38, 17);
            this.output10CheckBox.TabIndex = 10;
            this.output10CheckBox.Text = "10";
            this.output10CheckBox.UseVisualStyleBackColor = true;
            this.output10CheckBox.CheckedChanged += new System.EventHandler(this.output10CheckBox_CheckedChanged);
            // 
            // output9CheckBox
            // 
            this.output9CheckBox.AutoSize = true;
            this.output9CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output9CheckBox.Location = new System.Drawing.Point(357, 42);
            this.output9CheckBox.Name = "output9CheckBox";
            this.output9CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output9CheckBox.TabIndex = 9;
            this.output9CheckBox.Text = "9";
            this.output9CheckBox.UseVisualStyleBackColor = true;
            this.output9CheckBox.CheckedChanged += new System.EventHandler(this.output9CheckBox_CheckedChanged);
            // 
            // output8CheckBox
            // 
            this.output8CheckBox.AutoSize = true;
            this.output8CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output8CheckBox.Location = new System.Drawing.Point(357, 19);
            this.output8CheckBox.Name = "output8CheckBox";
            this.output8CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output8CheckBox.TabIndex = 8;
            this.output8CheckBox.Text = "8";
            this.output8CheckBox.UseVisualStyleBackColor = true;
            this.output8CheckBox.CheckedChanged += new System.EventHandler(this.output8CheckBox_CheckedChanged);
            // 
            // output7CheckBox
            // 
            this.output7CheckBox.AutoSize = true;
            this.output7CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output7CheckBox.Location = new System.Drawing.Point(270, 42);
            this.output7CheckBox.Name = "output7CheckBox";
            this.output7CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output7CheckBox.TabIndex = 7;
            this.output7CheckBox.Text = "7";
            this.output7CheckBox.UseVisualStyleBackColor = true;
            this.output7CheckBox.CheckedChanged += new System.EventHandler(this.output7CheckBox_CheckedChanged);
            // 
            // output6CheckBox
            // 
            this.output6CheckBox.AutoSize = true;
            this.output6CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output6CheckBox.Location = new System.Drawing.Point(270, 19);
            this.output6CheckBox.Name = "output6CheckBox";
            this.output6CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output6CheckBox.TabIndex = 6;
            this.output6CheckBox.Text = "6";
            this.output6CheckBox.UseVisualStyleBackColor = true;
            this.output6CheckBox.CheckedChanged += new System.EventHandler(this.output6CheckBox_CheckedChanged);
            // 
            // output5CheckBox
            // 
            this.output5CheckBox.AutoSize = true;
            this.output5CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output5CheckBox.Location = new System.Drawing.Point(183, 42);
            this.output5CheckBox.Name = "output5CheckBox";
            this.output5CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output5CheckBox.TabIndex = 5;
            this.output5CheckBox.Text = "5";
            this.output5CheckBox.UseVisualStyleBackColor = true;
            this.output5CheckBox.CheckedChanged += new System.EventHandler(this.output5CheckBox_CheckedChanged);
            // 
            // output4CheckBox
            // 
            this.output4CheckBox.AutoSize = true;
            this.output4CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output4CheckBox.Location = new System.Drawing.Point(183, 19);
            this.output4CheckBox.Name = "output4CheckBox";
            this.output4CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output4CheckBox.TabIndex = 4;
            this.output4CheckBox.Text = "4";
            this.output4CheckBox.UseVisualStyleBackColor = true;
            this.output4CheckBox.CheckedChanged += new System.EventHandler(this.output4CheckBox_CheckedChanged);
            // 
            // output3CheckBox
            // 
            this.output3CheckBox.AutoSize = true;
            this.output3CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output3CheckBox.Location = new System.Drawing.Point(96, 42);
            this.output3CheckBox.Name = "output3CheckBox";
            this.output3CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output3CheckBox.TabIndex = 3;
            this.output3CheckBox.Text = "3";
            this.output3CheckBox.UseVisualStyleBackColor = true;
            this.output3CheckBox.CheckedChanged += new System.EventHandler(this.output3CheckBox_CheckedChanged);
            // 
            // output2CheckBox
            // 
            this.output2CheckBox.AutoSize = true;
            this.output2CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output2CheckBox.Location = new System.Drawing.Point(96, 19);
            this.output2CheckBox.Name = "output2CheckBox";
            this.output2CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output2CheckBox.TabIndex = 2;
            this.output2CheckBox.Text = "2";
            this.output2CheckBox.UseVisualStyleBackColor = true;
            this.output2CheckBox.CheckedChanged += new System.EventHandler(this.output2CheckBox_CheckedChanged);
            // 
            // output1CheckBox
            // 
            this.output1CheckBox.AutoSize = true;
            this.output1CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output1CheckBox.Location = new System.Drawing.Point(9, 42);
            this.output1CheckBox.Name = "output1CheckBox";
            this.output1CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output1CheckBox.TabIndex = 1;
            this.output1CheckBox.Text = "1";
            this.output1CheckBox.UseVisualStyleBackColor = true;
            this.output1CheckBox.CheckedChanged += new System.EventHandler(this.output1CheckBox_CheckedChanged);
            // 
            // output0CheckBox
            // 
            this.output0CheckBox.AutoSize = true;
            this.output0CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.output0CheckBox.Location = new System.Drawing.Point(9, 19);
            this.output0CheckBox.Name = "output0CheckBox";
            this.output0CheckBox.Size = new System.Drawing.Size(32, 17);
            this.output0CheckBox.TabIndex = 0;
            this.output0CheckBox.Text = "0";
            this.output0CheckBox.UseVisualStyleBackColor = true;
            this.output0CheckBox.CheckedChanged += new System.EventHandler(this.output0CheckBox_CheckedChanged);
            // 
            // Set16DigitalOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 172);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.outputMemoryCheckBox);
            this.Controls.Add(this.GroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Set16DigitalOutput";
            this.Text = "Set 16 digital outputs";
            this.Load += new System.EventHandler(this.Set16DigitalOutput_Load);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.CheckBox outputMemoryCheckBox;
        internal System.Windows.Forms.GroupBox GroupBox;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.CheckBox output15CheckBox;
        internal System.Windows.Forms.CheckBox output14CheckBox;
        internal System.Windows.Forms.CheckBox output13CheckBox;
        internal System.Windows.Forms.CheckBox output12CheckBox;
        internal System.Windows.Forms.CheckBox output11CheckBox;
        internal System.Windows.Forms.CheckBox output10CheckBox;
        internal System.Windows.Forms.CheckBox output9CheckBox;
        internal System.Windows.Forms.CheckBox output8CheckBox;
        internal System.Windows.Forms.CheckBox output7CheckBox;
        internal System.Windows.Forms.CheckBox output6CheckBox;
        internal System.Windows.Forms.CheckBox output5CheckBox;
        internal System.Windows.Forms.CheckBox output4CheckBox;
        internal System.Windows.Forms.CheckBox output3CheckBox;
        internal System.Windows.Forms.CheckBox output2CheckBox;
        internal System.Windows.Forms.CheckBox output1CheckBox;
        internal System.Windows.Forms.CheckBox output0CheckBox;
    }
}
