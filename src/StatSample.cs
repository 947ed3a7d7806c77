/*
 * Sample screen that sets up the SDK's statistics module and offers one button per statistics
 * call. Start initializes the module once with lists of reporting channels. Unity calls OnGUI on
 * every GUI pass. Each button gets its place from the inherited NextHorizontalRect, so the order
 * of the buttons in the code is their order on screen. A press makes its SDK calls in that same
 * pass.
 */
using UnityEngine;
using System.Collections.Generic;
using Tencent.iMSDK;

public class StatSample : BaseSample
{

    public StatSample() : base()
    {
    }

    public override void Start()
    {
        // The inherited setup runs before the channel lists are built and the module is
        // initialized.
        base.Start();
        // Each list maps one kind of report to the channels that receive it: events and purchases
        // go to two channels each, exceptions and crashes to one.
        IMStatChannelLists channelLists = new IMStatChannelLists();
        channelLists.EventReportChannels.Add ("Facebook");
        channelLists.PurchaseReportChannels.Add ("Facebook");
        channelLists.EventReportChannels.Add ("AppsFlyer");
        channelLists.PurchaseReportChannels.Add ("AppsFlyer");
        channelLists.ExceptionReportChannels.Add ("Bugly");
        channelLists.CrashReportChannels.Add ("Bugly");
        // All channel names are added before this call, because Initialize receives the lists
        // already filled.
        IMSDKApi.Stat.Initialize (channelLists);
    }

    public override void OnGUI()
    {
        base.OnGUI();

        if (GUI.Button(NextHorizontalRect(), "Main"))
        {
            LoadScence("MainTester");
        }

        if (GUI.Button(NextHorizontalRect(), "ReportEvent"))
        {
            // One press exercises three ReportEvent overloads: a bare event name, a name with one
            // string value, and a name with a key/value dictionary, each with the same trailing
            // flag.
            IMSDKApi.Stat.ReportEvent ("imsdk event report", true);
            IMSDKApi.Stat.ReportEvent ("1111", "1111", true);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict ["a"] = "aaaa";
            dict ["b"] = "bbbbb";
            IMSDKApi.Stat.ReportEvent ("2222", dict, true);
        }

        if (GUI.Button(NextHorizontalRect(), "Event Track Begin"))
        {
            IMSDKApi.Stat.TrackEventBegin ("imsdk track event", "begin");
        }

        if (GUI.Button(NextHorizontalRect(), "Event Track End"))
        {
            IMSDKApi.Stat.TrackEventEnd ("imsdk track event error", "end");
        }

        if (GUI.Button(NextHorizontalRect(), "Set Filter"))
        {
            // Passes two channel names as the filter; the Get Filter and Clear Filter buttons
            // below read it back and clear it.
            List<string> filters = new List<string>();
            filters.Add ("Beacon");
            filters.Add ("Bugly");
            IMSDKApi.Stat.SetFilter (filters);
        }

        if (GUI.Button(NextHorizontalRect(), "Get Filter"))
        {
            List<string> filters = IMSDKApi.Stat.GetFilter();
            // Serializing the returned list to JSON puts the whole filter into a single log line.
            IMLog.Log ("filter channels : " + Tencent.iMSDK.MiniJSON.Json.Serialize(filters));
        }

        if (GUI.Button(NextHorizontalRect(), "Clear Filter"))
        {
            IMSDKApi.Stat.ClearFilter ();
        }

        if (GUI.Button(NextHorizontalRect(), "Page Track Begin"))
        {
            IMSDKApi.Stat.TrackPageBegin ("imsdk track page");
        }

        if (GUI.Button(NextHorizontalRect(), "Page Track End"))
        {
            IMSDKApi.Stat.TrackPageEnd ("imsdk track page");
        }

        if (GUI.Button (NextHorizontalRect (), "report exception"))
        {
            // Only switches automatic exception reporting on; this press raises nothing itself.
            IMSDKApi.Stat.SetAutoExceptionReport (true);
            IMLog.Log ("crash enabled");
        }

        if (GUI.Button (NextHorizontalRect (), "report crash"))
        {
            // Turns on automatic crash reporting, then divides by zero: integer division a/b with
            // b = 0 throws DivideByZeroException, which gives the crash report an exception to
            // capture.
            IMSDKApi.Stat.SetAutoCrashReport (true);
            int a = 1;
            int b = 0;
            IMLog.Log ("crash : " + a/b);
        }

    }
}
