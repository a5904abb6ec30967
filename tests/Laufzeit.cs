using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Die Teile mit Threads, Zeiten und Zeitstempeln: ihr fester Teil genau, der Rest nach seiner Form.
/// </summary>
public class Laufzeit
{
    [Fact]
    public void T004_part_asynchronerDelegat()
    {
        // Der Rückruf meldet sich irgendwo zwischen den Punkten.
        string strAusgabe = Programm.Mono("004_part");
        Assert.Contains("--- Fertig! ---", strAusgabe);
        Assert.Equal(new string('.', 1000) + "Ergebnis: 7\n", strAusgabe.Replace("--- Fertig! ---", ""));
    }

    // Beide Einstiegspunkte im Wechsel, ohne clean: jeder Lauf muss den gewählten neu bauen.
    [Fact]
    public void T015_Demo12_Uebung()
    {
        Assert.Matches(@"\AUsername: .*\nVersion: [\d.]+\nMemory: \d+ bytes\nSumme: 21081849486\.4393\nZeit: -?\d+ Millisekunden\n\z",
            Programm.Starte("dotnet", "run --project 015_Demo12"));
    }

    [Fact]
    public void T015_Demo12_ExceptionTimingBenchmark()
    {
        Assert.Matches(@"\AOhne Exception: -?\d+ msek\nMit Exception:  -?\d+ msek\n\z",
            Programm.Starte("dotnet", "run --project 015_Demo12 --property:StartupObject=Demo12.ExceptionTimingBenchmark"));
    }

    [Fact]
    public void T019_part_ThreadPool()
    {
        string[] arrZeilen = Programm.Mono("019_part").Split('\n');
        Assert.Equal(new[] { "Alles fertig!!!", "" }, new[] { arrZeilen[3], arrZeilen[4] });
        Array.Sort(arrZeilen, 0, 3, StringComparer.Ordinal);
        Assert.Equal(new[] { "Haupt-Thread läuft jetzt hier weiter.....", "Haupt-Thread wartet jetzt darauf, dass der Thread fertig wird......",
            "Thread: Jetzt wird hier asynchron 'geackert'......" }, new[] { arrZeilen[0], arrZeilen[1], arrZeilen[2] });
    }

    [Fact]
    public void T024_TestStack()
    {
        string[] arrZeilen = Programm.Mono("024_TestStack").Split('\n');
        Assert.Equal("5  2", arrZeilen[0]);
        // Der spätere Zeitstempel kommt zuerst vom Stapel, zwei Sekunden nach dem früheren.
        TimeSpan abstand = DateTime.Parse(arrZeilen[1], CultureInfo.InvariantCulture) - DateTime.Parse(arrZeilen[2], CultureInfo.InvariantCulture);
        Assert.InRange(abstand.TotalSeconds, 2, 3);
        Assert.Equal(4, arrZeilen.Length);
    }

    [Fact]
    public void T025_Demo1_PInvoke()
    {
        // Die letzte Zeile schreibt der Ersatz für User32 statt der MessageBox.
        Assert.Matches(@"\AErster Aufruf: 3\n-?\d+ milliseconds\nEnde: Programm beendet\n\z", Programm.Mono("025_Demo1"));
    }

    [Fact]
    public void T035_Demo11_Zeiten()
    {
        Assert.Matches(@"\AOhne Exception: -?\d+ msek\nMit Exception:  -?\d+ msek\n\z", Programm.Mono("035_Demo11"));
    }

    [Fact]
    public void T037_ConsoleApplication1_zweiThreads()
    {
        // Jeder Thread geht den ganzen Stapel von oben nach unten durch; wie sie sich abwechseln, ist offen.
        string strAusgabe = Programm.Mono("037_ConsoleApplication1");
        Assert.Equal(200, strAusgabe.Length);
        foreach (string strNr in new[] { "1", "2" })
            Assert.Equal("9876543210", string.Concat(Regex.Matches(strAusgabe, strNr + @":  (\d)     ").Cast<Match>().Select(m => m.Groups[1].Value)));
    }

    [Fact]
    public void T043_Thread1_fuenfThreads()
    {
        // Hundert Abfragen der Zahl laufender Threads, dann die Summe des ersten.
        Assert.Matches(@"\A([0-5] ){100}\nRückgabewert: 666666661666\.567\n\z", Programm.Mono("043_Thread1"));
    }
}
