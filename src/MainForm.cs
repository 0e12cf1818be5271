/*
 * Drives the NETO control from two buttons and logs what it reports in the rich text box. Start
 * launches the listing and records its return code and whether the protocol is running. Stop asks
 * the control to stop. Control events are passed through Invoke so UpdateText runs on the form's
 * UI thread.
 */
using System;
using System.Windows.Forms;

namespace NetoDemo
{
  /// <summary>
  /// Main form of .NET demo consuming NETO COM Object .NET wrapper.
  /// </summary>
  public partial class MainForm : Form
  {
    public MainForm()
    {
      InitializeComponent();
    }

    private void btnStartPolling_Click(object sender, EventArgs e)
    {
      int nRetCode = aNetoControl.StartListNeto2();
      rtxtbLog.Text += "StartListNeto2 returned " + nRetCode + "\r\n";
      // A result of 0 is read as not running; any other value as running.
      if (aNetoControl.IsProtocolRunning() == 0)
      {
        rtxtbLog.Text += "Protocol NOT running!\r\n";
      }
      else
      {
        rtxtbLog.Text += "Protocol running!\r\n";
      }
    }

    private void btnStopPolling_Click(object sender, EventArgs e)
    {
      aNetoControl.StopRunning();
    }

    private void UpdateText(string s)
    {
      rtxtbLog.AppendText(s);
      rtxtbLog.ScrollToCaret();
    }

    private delegate void UpdateTextDelegate(string s);

    private void aNetoControl_Progress(Int16 Current, Int16 Total, Int16 COMport)
    {
      // Current 3 and Total 10 log "ProgressEvent: 3of10", with no spaces around "of".
      this.Invoke(new UpdateTextDelegate(UpdateText), "ProgressEvent: " + Current + "of" + Total + "\r\n");
    }

    private void aNetoControl_ProtocolMessage(Int16 msgCode, string strMessage, Int16 final, Int16 COMport)
    {
      this.Invoke(new UpdateTextDelegate(UpdateText), "MessageEvent: " + strMessage + "\r\n");
    }

    private void aNetoControl_ShowPoll(string PollId, Int16 COMport)
    {
      // COMport 2 with PollId "A1" logs "PollEvent: COM2, A1".
      this.Invoke(new UpdateTextDelegate(UpdateText), "PollEvent: COM" + COMport + ", " + PollId + "\r\n");
    }
  }
}
