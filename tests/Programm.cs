using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

/// <summary>
/// Startet ein Programm des Projekts, wie ein Benutzer es startet, und liefert seine Ausgabe.
/// </summary>
static class Programm
{
    // Die Tests liegen in tests/bin/<Konfiguration>/net48/, die Teile in <Teil>/bin/<Konfiguration>/net48/.
    static readonly DirectoryInfo dirTests = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
    static readonly string strWurzel = dirTests.Parent.Parent.Parent.Parent.FullName;

    /// <summary>
    /// Die Exe des Teils unter Mono, mit der getippten Zeile und den Argumenten.
    /// </summary>
    public static string Mono(string strTeil, string strEingabe = null, string strArgumente = "")
    {
        string strExe = Directory.GetFiles(Path.Combine(strWurzel, strTeil, "bin", dirTests.Parent.Name, "net48"), "*.exe")[0];
        return Starte("mono", "\"" + strExe + "\" " + strArgumente, strEingabe);
    }

    public static string Starte(string strBefehl, string strArgumente, string strEingabe = null)
    {
        ProcessStartInfo info = new ProcessStartInfo(strBefehl, strArgumente)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
            WorkingDirectory = strWurzel
        };
        // Kultur und Kodierung festlegen, damit Dezimalzahlen und Umlaute überall gleich lauten.
        info.EnvironmentVariables["LC_ALL"] = info.EnvironmentVariables["LANG"] = "C.UTF-8";
        using (Process p = Process.Start(info))
        {
            if (strEingabe != null)
                p.StandardInput.WriteLine(strEingabe);
            p.StandardInput.Close();
            string strAusgabe = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return strAusgabe;
        }
    }
}
