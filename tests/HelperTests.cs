/*
 * xUnit tests that pin three helpers: spelling a lira amount in Turkish words, choosing the tax-ID
 * scheme by digit count, and splitting a full name.
 */
namespace SelvoFen.KlinikSoft.EFatura.Tests
{
  using System;

  using SelvoFen.KlinikSoft.EFatura.Functions;
  using Xunit;

  public class HelperTests
  {
    [Theory]
    [InlineData(1250.05, "BİNİKİYÜZELLİ TL BEŞ Kr.")]
    [InlineData(0, "SIFIR Kr.")]
    public void RakamiYaziyaCevir_SpellsTheAmountInTurkish(decimal tutar, string yaziyla)
    {
      // Zero expects only the kuruş part, with no TL segment.
      Assert.Equal(yaziyla, FileFunctions.RakamiYaziyaCevir(tutar));
    }

    [Theory]
    [InlineData("1234567890", "VKN")]
    [InlineData("12345678901", "TCKN")]
    [InlineData("123", "")]
    public void FirmaSchemeID_TellsVknFromTcknByLength(string tckOrVkn, string scheme)
    {
      // Ten digits expect VKN, eleven expect TCKN, and any other length in these cases expects an
      // empty string.
      Assert.Equal(scheme, FileFunctions.FirmaSchemeID(tckOrVkn));
    }

    [Fact]
    public void AdSoyad_TakesTheLastWordAsSurname()
    {
      // The first part keeps its trailing space, and a one-word name gives an empty first part.
      Assert.Equal(Tuple.Create("Ayşe Nur ", "Yılmaz"), GeneralFunctions.AdSoyad("Ayşe Nur Yılmaz"));
      Assert.Equal(Tuple.Create("", "Cem"), GeneralFunctions.AdSoyad("Cem"));
    }
  }
}
