using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetoDemo
{
  public partial class MainForm
  {
    private NETOLib.NetoCtl aNetoControl;
    string filenames;
    private System.ComponentModel.IContainer components = null;

    private Button btnStartPolling;
    private RichTextBox rtxtbLog;
    private Button btnStopPolling;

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
      this.btnStartPolling = new Button();
      this.rtxtbLog = new RichTextBox();
      this.btnStopPolling = new Button();
      this.aNetoControl = new NETOLib.NetoCtl();
      this.SuspendLayout();
      this.btnStartPolling.Anchor = (
        (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        );
      this.btnStartPolling.Location = new Point(65, 259);
      this.btnStartPolling.Name = "btnStartPolling";
      this.btnStartPolling.Size = new Size(87, 24);
      this.btnStartPolling.TabIndex = 1;
      this.btnStartPolling.Text = "Start";
      this.btnStartPolling.UseVisualStyleBackColor = true;
      this.btnStartPolling.Click += new EventHandler(this.btnStartPolling_Click);
      this.rtxtbLog.Anchor = (
        (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
          | System.Windows.Forms.AnchorStyles.Left)
          | System.Windows.Forms.AnchorStyles.Right)
        );
      this.rtxtbLog.Location = new Point(12, 12);
      this.rtxtbLog.Name = "rtxtbLog";
      this.rtxtbLog.Size = new Size(310, 241);
      this.rtxtbLog.TabIndex = 2;
      this.rtxtbLog.Text = "";
      this.btnStopPolling.Anchor = (
        (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        );
      this.btnStopPolling.Location = new Point(189, 260);
      this.btnStopPolling.Name = "btnStopPolling";
      this.btnStopPolling.Size = new Size(82, 23);
      this.btnStopPolling.TabIndex = 3;
      this.btnStopPolling.Text = "Stop";
      this.btnStopPolling.UseVisualStyleBackColor = true;
      this.btnStopPolling.Click += new EventHandler(this.btnStopPolling_Click);
      this.aNetoControl.Progress += new NETOLib.ProgressEventHandler(this.aNetoControl_Progress);
      this.aNetoControl.ProtocolMessage += new NETOLib.ProtocolMessageEventHandler(this.aNetoControl_ProtocolMessage);
      this.aNetoControl.ShowPoll += new NETOLib.ShowPollEventHandler(this.aNetoControl_ShowPoll);
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new Size(334, 295);
      this.Controls.Add(this.btnStopPolling);
      this.Controls.Add(this.rtxtbLog);
      this.Controls.Add(this.btnStartPolling);
      this.Name = "MainForm";
      this.Text = "NETO .NET Demo";
      this.ResumeLayout(false);
    }

    #endregion
  }
}
