using System;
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
    /// Zeigt das Formular, ruft beiStart, sobald es sichtbar ist, und dann alle 50 ms schritt, bis es true liefert;
    /// danach wird das Formular geschlossen.
    /// </summary>
    static void Zeige(Form f, Action beiStart, Func<bool> schritt)
    {
        Exception fehler = null;
        Thread ui = new Thread(() =>
        {
            try
            {
                // Zahlen lauten in jeder Umgebung gleich.
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                DateTime ende = DateTime.Now.AddMinutes(2);
                timer.Tick += (s, e) => { if (schritt() || DateTime.Now > ende) { timer.Stop(); f.Close(); } };
                f.Shown += (s, e) => { beiStart(); timer.Start(); };
                Application.Run(f);
            }
            catch (Exception ex) { fehler = ex; }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        ui.Join();
        Assert.Null(fehler);
    }

    static T Feld<T>(object o, string strName)
    {
        return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    [Fact]
    public void T044_WinCancel_Berechnung()
    {
        WinCancel.Form1 f = new WinCancel.Form1();
        Button start = Feld<Button>(f, "buttonStart"), stop = Feld<Button>(f, "buttonExit");
        TextBox text = Feld<TextBox>(f, "textOut");
        int iFortschritt = 0;
        Zeige(f, start.PerformClick, () =>
        {
            iFortschritt = Math.Max(iFortschritt, Feld<ProgressBar>(f, "progBar").Value);
            return text.Text != "";
        });
        Assert.Equal("Fertig: 666666661666.567", text.Text);
        Assert.True(iFortschritt > 0);
        Assert.True(start.Enabled);
        Assert.False(stop.Enabled);
    }

    [Fact]
    public void T044_WinCancel_Abbruch()
    {
        WinCancel.Form1 f = new WinCancel.Form1();
        Button start = Feld<Button>(f, "buttonStart"), stop = Feld<Button>(f, "buttonExit");
        TextBox text = Feld<TextBox>(f, "textOut");
        Zeige(f, start.PerformClick, () =>
        {
            if (stop.Enabled && Feld<ProgressBar>(f, "progBar").Value >= 10)
                stop.PerformClick();
            // Der abgebrochene Thread meldet sich noch aus seinem finally; erst danach ist er fertig.
            return text.Text.StartsWith("Fertig: ");
        });
        double dSumme = double.Parse(text.Text.Substring(8));
        Assert.InRange(dSumme, 1, 666666661666.0);
        Assert.True(start.Enabled);
        Assert.False(stop.Enabled);
    }
}
