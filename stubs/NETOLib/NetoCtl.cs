// Stand-in for NETOLib.NetoCtl, the vendor COM control that polls stations over serial COM ports;
// neither the control nor its stations can be had here. It reads the station list from the text
// file that NETO_LIST names, one "COMport PollId" a line, and polls it on one background thread:
// a pause for each station, then ShowPoll and Progress, and at the end ProtocolMessage, all raised
// on that thread as the control raises them on its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace NETOLib
{
  public delegate void ProgressEventHandler(Int16 Current, Int16 Total, Int16 COMport);
  public delegate void ProtocolMessageEventHandler(Int16 msgCode, string strMessage, Int16 final, Int16 COMport);
  public delegate void ShowPollEventHandler(string PollId, Int16 COMport);

  public class NetoCtl
  {
    public event ProgressEventHandler Progress;
    public event ProtocolMessageEventHandler ProtocolMessage;
    public event ShowPollEventHandler ShowPoll;

    private volatile bool running;
    private volatile bool stopping;

    public int StartListNeto2()
    {
      if (running)
      {
        return 2;
      }
      List<Int16> ports = new List<Int16>();
      List<string> pollIds = new List<string>();
      try
      {
        foreach (string line in File.ReadAllLines(Environment.GetEnvironmentVariable("NETO_LIST")))
        {
          if (line.Trim().Length > 0)
          {
            string[] station = line.Trim().Split(' ');
            ports.Add(Int16.Parse(station[0]));
            pollIds.Add(station[1]);
          }
        }
      }
      catch (Exception)
      {
        return 1;
      }
      running = true;
      stopping = false;
      new Thread(() => Poll(ports, pollIds)) { IsBackground = true }.Start();
      return 0;
    }

    public int IsProtocolRunning()
    {
      return running ? 1 : 0;
    }

    public void StopRunning()
    {
      stopping = true;
    }

    private void Poll(List<Int16> ports, List<string> pollIds)
    {
      Int16 polled = 0;
      Int16 port = 0;
      while (polled < ports.Count)
      {
        Thread.Sleep(300);
        if (stopping)
        {
          break;
        }
        port = ports[polled];
        ShowPoll?.Invoke(pollIds[polled], port);
        polled++;
        Progress?.Invoke(polled, (Int16)ports.Count, port);
      }
      string text = "polled " + polled + " of " + ports.Count + " stations";
      running = false;
      ProtocolMessage?.Invoke(0, stopping ? "Stopped, " + text : "Done, " + text, 1, port);
    }
  }
}
