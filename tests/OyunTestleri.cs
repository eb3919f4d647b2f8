using System.Collections.Generic;
using System.Linq;
using Xunit;

public class OyunTestleri
{
    [Fact]
    public void ShuffleKeepsItemsAndChangesOrder()
    {
        var sira = Enumerable.Range(0, 10).ToList();
        bool degisti = false;
        for (int i = 0; i < 5; i++)
        {
            var liste = new List<int>(sira);
            liste.Shuffle();
            Assert.Equal(sira, liste.OrderBy(x => x));
            degisti |= !liste.SequenceEqual(sira);
        }
        Assert.True(degisti);

        var tek = new List<string> { "A" };
        tek.Shuffle();
        Assert.Equal(new[] { "A" }, tek);
    }
}
