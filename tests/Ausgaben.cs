/*
 * Runs each console program once under Mono through Programm.Mono and compares its whole standard
 * output, either exactly or against a regular expression where the output varies from run to run.
 * Mono also asserts exit code zero, so a crashing program fails before any comparison. A program
 * that reads a line gets it as the second argument, and one that reads command-line arguments gets
 * them as the third.
 */
using Xunit;

/// <summary>
/// Die Konsolenteile mit fester Ausgabe, je ein Lauf der Exe unter Mono.
/// </summary>
public class Ausgaben
{
    [Fact]
    public void T001_Demo14_BitArray()
    {
        // Fifty pairs give 100 entries, matching the printed length, alternating True and False
        // and each followed by two spaces.
        string strWerte = "";
        for (int i = 0; i < 50; i++)
            strWerte += "True  False  ";
        Assert.Equal("Länge des Arrays: 100\n" + strWerte + "\n", Programm.Mono("001_Demo14"));
    }

    [Fact]
    public void T002_Prop() { Assert.Equal("5\n", Programm.Mono("002_Prop")); }

    /// <summary>
    /// Comparing with the empty string means the program must print nothing at all, not even a
    /// newline.
    /// </summary>
    [Fact]
    public void T005_Generic4_endetOhneAusgabe() { Assert.Equal("", Programm.Mono("005_Generic4")); }

    [Fact]
    public void T006_Demo13_Ereignis() { Assert.Equal("Angeklickt! Sender: Demo13.Button\n", Programm.Mono("006_Demo13")); }

    [Fact]
    public void T007_Demo02_DisposeUndDestruktoren()
    {
        // The output is captured once because both assertions must inspect the same run.
        string strAusgabe = Programm.Mono("007_Demo02");
        // The fixed prefix covers the four constructor lines and the one Dispose call; everything
        // after it depends on the garbage collector.
        Assert.StartsWith("Im Default-Konstruktor\nIm zweiten Konstruktor: 7\nIm dritten Konstruktor: Hallo - 17\n"
            + "Im zweiten Konstruktor: 10\nIn der Dispose-Methode: d\n", strAusgabe);
        // Der Entsorgte hat keinen Destruktor-Lauf mehr; wann der GC die drei anderen abräumt, wählt er.
        Assert.Matches(@"Methode: d\n(Im Destruktor\n){0,3}\z", strAusgabe);
    }

    /// <summary>
    /// Hash codes change between runs, so only the shape is fixed: two lines of an optional minus
    /// sign and digits, with nothing after them.
    /// </summary>
    [Fact]
    public void T009_Demo00A_Hashcodes() { Assert.Matches(@"\A-?\d+\n-?\d+\n\z", Programm.Mono("009_Demo00A")); }

    [Fact]
    public void T010_Demo09_Delegaten() { Assert.Equal("8\n-2\n-1\n", Programm.Mono("010_Demo09")); }

    [Fact]
    public void T011_Demo05B_nurLeerzeichenFallenWeg()
    {
        // The input has leading, inner and trailing spaces plus a tab; the expected output drops
        // every space but keeps the tab. Because the prompt ends without a newline, the result
        // follows it on the same line.
        Assert.Equal("Bitte Text eingeben: HalloWelt,wie\tgeht's?\n", Programm.Mono("011_Demo05B", " Hallo Welt, wie\tgeht's? "));
    }

    [Fact]
    public void T013_Demo06_Fuenf() { Assert.Equal("Zahl zwischen 0 und 9 eingeben: fünf\nneun\n", Programm.Mono("013_Demo06", "5")); }

    [Fact]
    public void T013_Demo06_Zweige()
    {
        // Only the answer after the prompt is checked. 11 gives "große Zahl" while 13 and -1 give
        // "gibt's nicht", so both ends of the range are covered.
        Assert.EndsWith(": null\n", Programm.Mono("013_Demo06", "0"));
        Assert.EndsWith(": neun\n", Programm.Mono("013_Demo06", "9"));
        Assert.EndsWith(": große Zahl\n", Programm.Mono("013_Demo06", "11"));
        Assert.EndsWith(": gibt's nicht\n", Programm.Mono("013_Demo06", "13"));
        Assert.EndsWith(": gibt's nicht\n", Programm.Mono("013_Demo06", "-1"));
    }

    [Fact]
    public void T014_Demo03() { Assert.Equal("1\n", Programm.Mono("014_Demo03")); }

    [Fact]
    public void T016_Demo01_KonstruktorenUndDestruktoren()
    {
        // The three constructor lines are fixed; the finalizer may run for none or for up to all
        // three objects before the process exits.
        Assert.Matches(@"\ADefault Konstruktor\nKonstruktor: double\nKonstruktor: Test\n(Destruktor\n){0,3}\z", Programm.Mono("016_Demo01"));
    }

    [Fact]
    public void T017_Demo04() { Assert.Equal("23700\n20\n", Programm.Mono("017_Demo04")); }

    [Fact]
    public void T018_ForEach()
    {
        // The same six numbers appear twice, separated by a line of equals signs.
        Assert.Equal("3\n4\n6\n7\n5\n8\n===================\n3\n4\n6\n7\n5\n8\n", Programm.Mono("018_ForEach"));
    }

    [Fact]
    public void T020_Demo18() { Assert.Equal("Anzahl der Test-Objekte: 3\n", Programm.Mono("020_Demo18")); }

    [Fact]
    public void T021_Demo03C()
    {
        string strZahlen = "3\n6\n7\n9\n3\n5\n6\n10\n";
        // The same list of numbers opens and closes the expected output, with the strings printed
        // once plain and once between asterisks.
        Assert.Equal(strZahlen + "Test\nHallo\nMorgen\n---------------------\n*Test*\n*Hallo*\n*Morgen*\n" + strZahlen,
            Programm.Mono("021_Demo03C"));
    }

    [Fact]
    public void T022_StringTo() { Assert.Equal("*** <Empty> ***\n", Programm.Mono("022_StringTo")); }

    [Fact]
    public void T023_Delegates() { Assert.Equal("20\n9\n", Programm.Mono("023_Delegates")); }

    [Fact]
    public void T026_Demo01A() { Assert.Equal("*\nJonas\n\n---------------\n", Programm.Mono("026_Demo01A")); }

    [Fact]
    public void T028_VBMain_ueberCSBaseUndCppBase()
    {
        // Both double lines read 3.14, the value the ClassCpp constructor stores in m_dValue. The
        // decimal point is stable because Programm.Starte runs the process under the C locale.
        Assert.Equal("Der VB-Integer: 10\nDer C#-String:  Hallo, .NET-Akademie!\nDer C++-Double: 3.14\n\nDie Protected-Reise: 3.14\n\n",
            Programm.Mono("028_VBMain"));
    }

    [Fact]
    public void T029_Null() { Assert.Equal("1\nHallo\n", Programm.Mono("029_Null")); }

    [Fact]
    public void T030_Demo10() { Assert.Equal("Fehler: Hallo   Nummer: 17\n", Programm.Mono("030_Demo10")); }

    [Fact]
    public void T031_Parameter() { Assert.Equal("10\n10\n5\n", Programm.Mono("031_Parameter")); }

    [Fact]
    public void T033_Demo15() { Assert.Equal("0\n10000\n", Programm.Mono("033_Demo15")); }

    /// <summary>
    /// The last line prints the enum member first by name and then cast to int, which gives 1000.
    /// </summary>
    [Fact]
    public void T034_Demo08() { Assert.Equal("6\n5\n100\nSpecial 1000\n", Programm.Mono("034_Demo08")); }

    [Fact]
    public void T036_Demo17()
    {
        Assert.Equal("[R:255, G:127, B:0]\n[R:127, G:127, B:127]\n[R:0, G:0, B:255]\n", Programm.Mono("036_Demo17"));
    }

    [Fact]
    public void T038_Demo16()
    {
        Assert.Equal("Name: Wuff   Sprache: Wau Wau\nDemo16.Hund\nName: Mietz   Sprache: Miau Miau\nDemo16.Katze\n"
            + "Name: Regenbogen   Sprache: Blub Blub\nDemo16.Fisch\nName: Muhkuh   Sprache: Muh Muh\nDemo16.Cow\n"
            + "Name: Bello   Sprache: Wau Wau\nDemo16.Hund\nName: Willix   Sprache: *\nDemo16.Tier\n", Programm.Mono("038_Demo16"));
    }

    /// <summary>
    /// The part name may include a subdirectory; Programm.Mono combines it with the root path
    /// before looking in bin.
    /// </summary>
    [Fact]
    public void T037_Program2_Wurzel() { Assert.Equal("2.23606797749979\n", Programm.Mono("037_ConsoleApplication1/Program2")); }

    [Fact]
    public void T039_Generic1_Stack() { Assert.Equal("-3\n5\n3\n", Programm.Mono("039_Generic1")); }

    [Fact]
    public void T040_Test_Argumente()
    {
        // No input line but three arguments, so the program reports a count of 3.
        Assert.Equal("Anzahl: 3\nTheName\n1792.35317025369\n3.16227766016838\nDouble\nMyClass\nh\na\nl\nl\no\n",
            Programm.Mono("040_Test", null, "eins zwei drei"));
    }

    [Fact]
    public void T041_TestDestr_usingUndFinalizer()
    {
        // Each of the five rounds creates two objects and disposes one of them explicitly; the
        // later regex allows up to five finalizer runs for the objects that were never disposed.
        string strRunde = "Constructor.\nConstructor.\nDispose vom Entwickler Test 3.\nFinalDisposing Test 3.\nHier wird jetzt aufgeräumt...\n";
        string strAusgabe = Programm.Mono("041_TestDestr");
        Assert.StartsWith("Test 3:\n" + strRunde + strRunde + strRunde + strRunde + strRunde + "Ende des Programms.\n", strAusgabe);
        // Nur die nie entsorgten Objekte laufen durch den Finalizer, einmal je Objekt.
        Assert.Matches(@"Programms\.\n(Destructor vom GC \.\nFinalDisposing \.\nHier wird jetzt aufgeräumt\.\.\.\n){0,5}\z", strAusgabe);
    }

    [Fact]
    public void T042_TestInterface() { Assert.Equal("Bernd\nJa\nNa geht doch!\n", Programm.Mono("042_TestInterface")); }
}
