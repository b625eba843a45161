/*
 * Checks that ReadonlyProperty<T> converts implicitly to and from T, that only a null value sets
 * the read-only flag and makes ToString return an empty string, and that SetReadonly(true) sets
 * the flag afterwards.
 */
using Cydemex.TalroZa.PrideVan.Structs;
using Xunit;

namespace Tidterminal.Tests
{
    /// <summary>
    /// ReadonlyProperty&lt;T&gt; med implicita omvandlingar och skrivskyddsflaggan
    /// </summary>
    public class ReadonlyPropertyTests
    {
        [Fact]
        public void ImplicitaOmvandlingarSatterSkrivskyddEndastForNull()
        {
            ReadonlyProperty<string> namn = "Anna";
            ReadonlyProperty<string> saknas = (string)null;

            string tillbaka = namn;
            Assert.Equal("Anna", tillbaka);
            Assert.False(namn.ReadOnly);
            Assert.True(saknas.ReadOnly);
            Assert.Equal("", saknas.ToString());

            namn.SetReadonly(true);
            Assert.True(namn.ReadOnly);
        }
    }
}
