/*
 * Drives the Windows Forms programs through two helpers. Zeige runs a form on its own STA thread
 * with a message loop, and Feld reads private control fields by reflection so tests can press
 * buttons and read texts. Each Zeige call supplies three callbacks: one builds the form, one acts
 * once when the form is shown, and one is polled until it reports completion. The CheckPLZ test
 * instead creates the form without showing it and calls the protected method by reflection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Die Windows-Forms-Teile, in einem eigenen UI-Thread gezeigt und per Klick bedient (braucht eine Anzeige).
/// </summary>
public class Formulare
{
    /// <summary>
    /// Erzeugt das Formular im UI-Thread, ruft beiStart, sobald es sichtbar ist, und dann alle 50 ms schritt,
    /// bis es true liefert; dann wird das Formular geschlossen.
    /// </summary>
    static T Zeige<T>(Func<T> neu, Action<T> beiStart, Func<T, bool> schritt) where T : Form
    {
        // Both variables are written on the UI thread and read only after Join, which makes those
        // writes visible to the test thread.
        T f = null;
        Exception fehler = null;
        Thread ui = new Thread(() =>
        {
            try
            {
                // Zahlen lauten in jeder Umgebung gleich.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                f = neu();
                // A Windows Forms timer raises Tick on the UI thread, so schritt can touch the
                // controls directly.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                // The two-minute limit closes the form even if schritt never returns true, so Join
                // cannot wait forever.
                DateTime ende = DateTime.Now.AddMinutes(2);
                timer.Tick += (s, e) => { if (schritt(f) || DateTime.Now > ende) { timer.Stop(); f.Close(); } };
                // The timer starts only inside Shown, so schritt never runs before beiStart.
                f.Shown += (s, e) => { beiStart(f); timer.Start(); };
                // Application.Run blocks until the form closes; only then does the thread end and
                // Join return.
                Application.Run(f);
            }
            catch (Exception ex) { fehler = ex; }
        });
        // Windows Forms needs a single-threaded apartment, and it must be set before Start.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        ui.Join();
        // An exception caught on the UI thread fails the test here, on the test thread, where
        // xUnit sees it.
        Assert.Null(fehler);
        return f;
    }

    static T Feld<T>(object o, string strName)
    {
        // GetField on the runtime type does not return private fields declared in a base class, so
        // strName must name a field of the form's own class; a wrong name gives null and a
        // NullReferenceException.
        return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    [Fact]
    public void T027_UseBaseDlg_deutschUndBeenden()
    {
        string strTexte = null;
        bool bZu = false;
        Zeige(() =>
        {
            // Wie Main: die deutsche Oberfläche, bevor das Formular entsteht.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            return new UseBaseDlg.UseBase();
        }, f =>
        {
            // The texts are read before the click, while the form still exists.
            strTexte = f.Text + "|" + Feld<Button>(f, "btnCheck").Text + "|" + Feld<Button>(f, "btnExit").Text;
            Feld<Button>(f, "btnExit").PerformClick();
            // Reading IsDisposed right after the click checks that the Exit handler closes and
            // disposes the form synchronously.
            bZu = f.IsDisposed;
        }, f => true);
        Assert.Equal("Postleitzahl|Prüfen|Beenden", strTexte);
        Assert.True(bZu);
    }

    [Fact]
    public void T027_UseBaseDlg_CheckPLZ()
    {
        using (UseBaseDlg.UseBase f = new UseBaseDlg.UseBase())
        {
            // Single asserts that the form has exactly one TextBox among its direct controls, the
            // PLZ box from BaseDlg.
            TextBox text = f.Controls.OfType<TextBox>().Single();
            // The lookup uses Base.BaseDlg because the protected method is declared there, not on
            // UseBase.
            MethodInfo check = typeof(Base.BaseDlg).GetMethod("CheckPLZ", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<string, bool> pruefe = strPLZ => { text.Text = strPLZ; return (bool)check.Invoke(f, null); };
            Assert.True(pruefe("80331"));
            Assert.True(pruefe("01067"));
            Assert.False(pruefe("8033"));
            Assert.False(pruefe("803310"));
            Assert.False(pruefe("8033x"));
            // The empty text fails because {5} requires exactly five digits.
            Assert.False(pruefe(""));
        }
    }

    [Fact]
    public void T044_WinCancel_Berechnung()
    {
        int iFortschritt = 0;
        WinCancel.Form1 f = Zeige(() => new WinCancel.Form1(), g => Feld<Button>(g, "buttonStart").PerformClick(), g =>
        {
            // The highest value seen at any tick is kept, so the later assertion shows the bar
            // moved even if its final value differs.
            iFortschritt = Math.Max(iFortschritt, Feld<ProgressBar>(g, "progBar").Value);
            return Feld<TextBox>(g, "textOut").Text != "";
        });
        // The exact text needs the invariant culture that Zeige sets on the UI thread.
        Assert.Equal("Fertig: 666666661666.567", Feld<TextBox>(f, "textOut").Text);
        Assert.True(iFortschritt > 0);
        Assert.True(Feld<Button>(f, "buttonStart").Enabled);
        Assert.False(Feld<Button>(f, "buttonExit").Enabled);
    }

    [Fact]
    public void T044_WinCancel_Abbruch()
    {
        WinCancel.Form1 f = Zeige(() => new WinCancel.Form1(), g => Feld<Button>(g, "buttonStart").PerformClick(), g =>
        {
            Button stop = Feld<Button>(g, "buttonExit");
            // The Enabled check makes the stop button be clicked at most once, because afterwards
            // it is disabled.
            if (stop.Enabled && Feld<ProgressBar>(g, "progBar").Value >= 10)
                stop.PerformClick();
            // Der abgebrochene Thread meldet sich noch aus seinem finally; erst danach ist er fertig.
            return Feld<TextBox>(g, "textOut").Text.StartsWith("Fertig: ");
        });
        // Substring(8) skips the eight characters of "Fertig: ". The partial result must lie
        // between 1 and the full sum.
        Assert.InRange(double.Parse(Feld<TextBox>(f, "textOut").Text.Substring(8), CultureInfo.InvariantCulture), 1, 666666661666.0);
        Assert.True(Feld<Button>(f, "buttonStart").Enabled);
        Assert.False(Feld<Button>(f, "buttonExit").Enabled);
    }

    [Fact]
    public void T044_WinCancel_SchliessenWaehrendDerBerechnung()
    {
        // Das Fenster wird mitten in der Berechnung geschlossen; der Thread darf danach nicht mehr laufen.
        WinCancel.Form1 f = Zeige(() => new WinCancel.Form1(), g => Feld<Button>(g, "buttonStart").PerformClick(),
            g => Feld<ProgressBar>(g, "progBar").Value >= 10);
        // The form is already closed here; th is the form's private calculation thread.
        Assert.False(Feld<Thread>(f, "th").IsAlive);
        Assert.StartsWith("Fertig: ", Feld<TextBox>(f, "textOut").Text);
    }
}
