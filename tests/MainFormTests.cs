/*
 * Drives the main form through its start and stop buttons, passing the station list to NetoCtl by
 * the NETO_LIST environment variable, and checks the text logged in the form's rtxtbLog control.
 * Each test pumps messages until the closing MessageEvent appears, so events raised on the polling
 * thread can reach the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NetoDemo.Tests
{
  public class MainFormTests
  {
    // Starts polling the given station list (none: NETO_LIST unset), stops at once if asked, and
    // pumps the form's messages until the closing MessageEvent is logged; returns the log.
    private static string Run(string list, bool stop)
    {
      string path = null;
      if (list != null)
      {
        path = Path.GetTempFileName();
        File.WriteAllText(path, list);
      }
      // A null path removes the variable, so File.ReadAllLines throws, StartListNeto2 returns 1
      // and no polling thread starts.
      Environment.SetEnvironmentVariable("NETO_LIST", path);
      using (MainForm form = new MainForm())
      {
        form.Show();
        ((Button)form.Controls["btnStartPolling"]).PerformClick();
        if (stop)
        {
          ((Button)form.Controls["btnStopPolling"]).PerformClick();
        }
        Control log = form.Controls["rtxtbLog"];
        Stopwatch clock = Stopwatch.StartNew();
        // Without a list nothing ends the wait, so the loop is skipped; otherwise it gives up
        // after 10 seconds, far above two stations at 300 ms each.
        while (list != null && !log.Text.Contains("MessageEvent") && clock.ElapsedMilliseconds < 10000)
        {
          Application.DoEvents();
          Thread.Sleep(10);
        }
        if (path != null)
        {
          File.Delete(path);
        }
        return log.Text;
      }
    }

    [Fact]
    public void Start_PollsEachStationAndReportsTheEnd()
    {
      string log = Run("1 A17\n2 C33\n", false);
      Assert.Contains("StartListNeto2 returned 0", log);
      Assert.Contains("Protocol running!", log);
      Assert.Contains("PollEvent: COM1, A17", log);
      Assert.Contains("PollEvent: COM2, C33", log);
      // Progress counts after incrementing, so the second station reports 2of2.
      Assert.Contains("ProgressEvent: 2of2", log);
      Assert.Contains("MessageEvent: Done, polled 2 of 2 stations", log);
    }

    [Fact]
    public void Stop_EndsPollingBeforeTheNextStation()
    {
      // Stop comes before the first 300 ms pause ends, so Poll breaks before any ShowPoll and
      // reports 0 of 2.
      string log = Run("1 A17\n2 C33\n", true);
      Assert.DoesNotContain("PollEvent", log);
      Assert.Contains("MessageEvent: Stopped, polled 0 of 2 stations", log);
    }

    [Fact]
    public void Start_WithoutList_DoesNotRun()
    {
      string log = Run(null, false);
      Assert.DoesNotContain("StartListNeto2 returned 0", log);
      Assert.Contains("Protocol NOT running!", log);
    }
  }
}
