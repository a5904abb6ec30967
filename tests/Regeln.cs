using Xunit;

/// <summary>
/// Regeln, auf denen die Programme ruhen, direkt an ihren Klassen geprüft.
/// </summary>
public class Regeln
{
    [Fact]
    public void T001_Demo14_BitSetzenUndLoeschen()
    {
        Demo14.BitArray ba = new Demo14.BitArray(100);
        ba[31] = ba[32] = ba[33] = ba[64] = true;
        ba[32] = false;
        Assert.False(ba[32]);
        // Die Nachbarn, auch über die Grenze des int hinweg, behalten ihren Wert; Bit 64 liegt im dritten int.
        Assert.True(ba[31]);
        Assert.True(ba[33]);
        Assert.True(ba[64]);
        Assert.False(ba[0]);
        Assert.False(ba[96]);
    }
}
