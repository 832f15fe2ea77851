/*
 * xUnit tests drive the plug-in's dialog through the same Execute entry the host calls, with a
 * Windows Forms timer acting as the user on whichever form is on top. Before a run, a test seeds
 * the in-memory pac9093 state for its slot; after the dialog closes, it reads that state back to
 * check what the dialog wrote. That state is static for the whole process, so each test uses its
 * own slot and does not depend on test order. Console output is swapped during a run to capture
 * EventCenter messages, so tests run one at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using LANNOTRA;
using pac_i9093Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    /// <summary>
    /// Runs once before the first test opens any window; the mode has to be set before the
    /// application creates its first window.
    /// </summary>
    static PluginTests()
    {
        // As a host may: a failure inside the dialog reaches Execute instead of Mono's exception dialog.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    // Starts the plug-in as its host does. A Windows Forms timer plays the user: each tick runs the next step
    // on the top open form, then closes it as the title bar's close does. Returns what reached EventCenter.
    static string Execute(short slot, params Action<Form>[] steps)
    {
        // Holds the first exception thrown by a step; once it is set, later ticks only close
        // forms, so the dialog ends and the exception is rethrown after the plug-in returns.
        Exception failure = null;
        int step = 0;
        // A Windows Forms timer ticks on the UI thread through the modal dialog's own message
        // loop, so the steps run while the call to Execute below is still blocked.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Ticks that come before the dialog has opened do nothing, so step 0 waits for the
            // first form.
            if (Application.OpenForms.Count == 0) return;
            // The last open form is the topmost one, which can be a message box rather than the
            // dialog.
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            // With two steps, ticks 1 and 2 run them and tick 3 closes the dialog; if more forms
            // are open, each later tick closes the next top form.
            if (failure != null || step == steps.Length) { form.Close(); return; }
            // The index is advanced before the step runs, so a step that throws is not retried.
            try { steps[step++](form); }
            catch (Exception ex) { failure = ex; }
        };
        // The stub EventCenter writes to the console, so swapping Console.Out captures each raised
        // event as a line of text.
        TextWriter stdout = Console.Out;
        StringWriter events = new StringWriter();
        Console.SetOut(events);
        timer.Start();
        try
        {
            new I9093W().Execute(new CIO { module = { ID = "i-9093W" }, slotLocate = slot }, false);
        }
        finally
        {
            // Runs even if Execute throws, so later tests never inherit the swapped writer or a
            // live timer.
            timer.Dispose();
            Console.SetOut(stdout);
        }
        // ExceptionDispatchInfo keeps the step's original stack trace, so the test failure points
        // at the failing assertion.
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        return events.ToString();
    }

    /// <summary>
    /// Searches nested containers such as tab pages; a missing name makes [0] throw, which fails
    /// the test.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void OpeningShowsModuleInfoAndLoadsBasicConfig()
    {
        // Seeded before the dialog opens, so these values are what it reads when it loads the
        // basic configuration.
        pac9093.SetPreset(2, 0, -40);
        pac9093.SetChannelMode(2, 1, 2);
        pac9093.SetXor(2, 2, 1);
        pac9093.SetLowPassFilter(2, 2, 5);
        Execute(2, form =>
        {
            // The stub gives a fixed version; the dialog is expected to show it in hexadecimal.
            string firmware = pac9093.FirmwareVersion(2).ToString("X");
            Assert.Equal("i-9093W Firmware = " + firmware, form.Text);
            Assert.Equal("2", Find<TextBox>(form, "txtSlot").Text);
            Assert.Equal(firmware, Find<TextBox>(form, "txtFirmware").Text);
            Assert.Equal(pac9093.GetLibVersion().ToString("X"), Find<TextBox>(form, "txtLibVer").Text);
            Assert.Equal(pac9093.GetLibDate(), Find<TextBox>(form, "txtLibDate").Text);
            Assert.Equal("-40", Find<TextBox>(form, "txtPreset0").Text);
            Assert.Equal("Dir/Pulse", Find<ComboBox>(form, "cboMode1").Text);
            Assert.True(Find<CheckBox>(form, "ckXOR2").Checked);
            Assert.False(Find<CheckBox>(form, "ckXOR1").Checked);
            Assert.Equal(5, Find<ComboBox>(form, "cboFilter2").SelectedIndex);
        });
    }

    [Fact]
    public void SlotThatCannotBeInitialisedShowsSlotError()
    {
        string message = null;
        // Slot 9 is outside the stub's 0 to 7, so Init returns -1 and a message box opens instead;
        // its text is read from Mono's private msgbox_text field.
        Execute(9, box => message = (string)box.GetType()
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
        Assert.Equal("Slot Error 9Ret= -1", message);
    }

    [Fact]
    public void SetConfigWritesChannelAndShowsItBack()
    {
        int preset = 0, mode = 0, xor = 0, filter = 0;
        Execute(1, form =>
        {
            Find<TextBox>(form, "txtPreset1").Text = "250";
            Find<ComboBox>(form, "cboMode1").SelectedIndex = 3;
            Find<CheckBox>(form, "ckXOR1").Checked = true;
            Find<ComboBox>(form, "cboFilter1").SelectedIndex = 3;
            // The assertions that follow check what the dialog shows after it writes the
            // configuration and reads it back.
            Find<Button>(form, "Config1").PerformClick();
            Assert.Equal("250", Find<TextBox>(form, "txtPreset1").Text);
            Assert.Equal("A/B Phase", Find<ComboBox>(form, "cboMode1").Text);
            Assert.True(Find<CheckBox>(form, "ckXOR1").Checked);
            Assert.Equal("1MHz", Find<ComboBox>(form, "cboFilter1").Text);
        });
        // These read back what the dialog wrote, after it has closed.
        pac9093.GetPreset(1, 1, ref preset);
        pac9093.ReadChannelMode(1, 1, ref mode);
        pac9093.ReadXor(1, 1, ref xor);
        pac9093.GetLowPassFilter(1, 1, ref filter);
        // Mode index 3 is shown as "A/B Phase" and filter index 3 as "1MHz", so the stored values
        // equal the indexes chosen.
        Assert.Equal(new[] { 250, 3, 1, 3 }, new[] { preset, mode, xor, filter });
    }

    [Fact]
    public void MonitorShowsCountsRestartedByResetEncoderAndExitReturns()
    {
        // Channels 1 and 2 keep these presets, while channel 0 gets 777 from the dialog. Because
        // the stub's reset sets each encoder count to its preset, the expected counts are 777, -5
        // and 12.
        pac9093.SetPreset(0, 1, -5);
        pac9093.SetPreset(0, 2, 12);
        // The second step runs on a later tick, which leaves time for the monitor to refresh the
        // count boxes after the reset.
        string events = Execute(0, form =>
        {
            Find<TextBox>(form, "txtPreset0").Text = "777";
            Find<Button>(form, "Config0").PerformClick();
            Find<Button>(form, "btnReset").PerformClick();
        }, form =>
        {
            Assert.Equal("777", Find<TextBox>(form, "txtCH00").Text);
            Assert.Equal("-5", Find<TextBox>(form, "txtCH01").Text);
            Assert.Equal("12", Find<TextBox>(form, "txtCH02").Text);
            Find<Button>(form, "btnExit").PerformClick();
        });
        // Nothing was raised to the host, so the Exit button ended the dialog without a failure.
        Assert.Equal("", events);
    }

    [Fact]
    public void ChoosingLatchSignalEdgeWritesItAndReadsItBack()
    {
        byte edge = 0;
        Execute(3, form =>
        {
            // Switches to the second tab before using its controls.
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Find<ComboBox>(form, "cboEdge").SelectedIndex = 1;
            Assert.Equal("Rising Edge", Find<ComboBox>(form, "cboEdge").Text);
        });
        pac9093.GetExSignal(3, ref edge);
        // The edge setting belongs to the whole slot, so there is no channel argument.
        Assert.Equal(1, edge);
    }

    [Fact]
    public void ChoosingExternalLatchModeWritesItForThatChannel()
    {
        byte mode = 0, other = 0;
        Execute(4, form =>
        {
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Find<ComboBox>(form, "cboExLatchMode2").SelectedIndex = 2;
            Assert.Equal("Latch", Find<ComboBox>(form, "cboExLatchMode2").Text);
        });
        pac9093.GetExTrigMode(4, 2, ref mode);
        pac9093.GetExTrigMode(4, 1, ref other);
        // Channel 1 of slot 4 is never set, so it stays 0, which shows that only the chosen
        // channel was written.
        Assert.Equal(new byte[] { 2, 0 }, new[] { mode, other });
    }

    [Fact]
    public void SetCompareTriggerOutWritesEachChannel()
    {
        byte enable = 0;
        int first = 0, distance = 0;
        Execute(6, form =>
        {
            Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Find<CheckBox>(form, "ckEnCompare0").Checked = true;
            Find<TextBox>(form, "txtFirstPos0").Text = "500";
            Find<TextBox>(form, "txtDistance0").Text = "100";
            // A negative distance is stored as given.
            Find<TextBox>(form, "txtDistance2").Text = "-3";
            Find<Button>(form, "btnSetCompareTrigger").PerformClick();
            Assert.True(Find<CheckBox>(form, "ckEnCompare0").Checked);
            Assert.Equal("500", Find<TextBox>(form, "txtFirstPos0").Text);
            Assert.Equal("100", Find<TextBox>(form, "txtDistance0").Text);
        });
        pac9093.GetTriggerOutConfig(6, 0, ref enable);
        pac9093.GetFirstTrigPosition(6, 0, ref first);
        pac9093.GetTrigDistance(6, 0, ref distance);
        Assert.Equal(new[] { 1, 500, 100 }, new[] { enable, first, distance });
        pac9093.GetTrigDistance(6, 2, ref distance);
        Assert.Equal(-3, distance);
    }

    [Fact]
    public void ResetNextPositionRestartsAtFirstTriggerPosition()
    {
        // NextPos starts at 0 and the stub never moves it, so only the reset can change what the
        // dialog shows.
        pac9093.SetFirstTrigPosition(7, 0, 500);
        pac9093.SetFirstTrigPosition(7, 2, 40);
        Execute(7, form =>
        {
            Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Assert.Equal("0", Find<TextBox>(form, "txtNextPos0").Text);
            Find<Button>(form, "btnResetNextPos").PerformClick();
        }, form =>
        {
            Assert.Equal("500", Find<TextBox>(form, "txtNextPos0").Text);
            Assert.Equal("40", Find<TextBox>(form, "txtNextPos2").Text);
        });
    }

    [Fact]
    public void FailureInsideDialogIsRaisedToHost()
    {
        string events = Execute(5, form =>
        {
            // Text that is not a number makes the Config handler fail.
            Find<TextBox>(form, "txtPreset0").Text = "seven";
            Timer click = new Timer { Interval = 1 }; // clicks from the dialog's message loop, as a user does
            // The timer disposes itself first so that it clicks only once. The click runs outside
            // this step's try/catch, so the exception passes through ThrowException mode, out of
            // the dialog and into the plug-in's Execute.
            click.Tick += (s, e) => { click.Dispose(); Find<Button>(form, "Config0").PerformClick(); };
            click.Start();
        });
        // The step itself did not throw, so Execute returns normally and the failure appears only
        // as the text sent to EventCenter.
        Assert.StartsWith("i-9093W Load Form Failed: ", events);
    }
}
