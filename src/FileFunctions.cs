/*
 * Turns simple invoice values into text: a tax ID's length picks its scheme label, and a decimal
 * amount becomes uppercase Turkish words with a lira part and a kuruş part.
 */
namespace SelvoFen.KlinikSoft.EFatura
{
  using System;

  public static class FileFunctions
  {
    /// <summary>
    /// Returns "VKN" for 10 characters, "TCKN" for 11 and an empty string for any other length; a
    /// null argument throws when Length is read.
    /// </summary>
    public static string FirmaSchemeID(string TckOrVkn)
    {
      string Returnstr = "";

      if (TckOrVkn.Length == 10)
      {
        Returnstr = "VKN";
      }
      else if (TckOrVkn.Length == 11)
      {
        Returnstr = "TCKN";
      }
      return Returnstr;
    }

    /// <summary>
    /// Pads the integer part to 18 digits and reads it as six three-digit groups, each built from
    /// hundreds, tens and ones words plus its scale word. For 1250.50 the groups 001 and 250 give
    /// BİN and İKİYÜZELLİ, and kuruş 50 gives ELLİ, so the result is "BİNİKİYÜZELLİ TL ELLİ Kr.".
    /// </summary>
    public static string RakamiYaziyaCevir(decimal tutar)
    {
      string tutarst = tutar.ToString("F2").Replace('.', ',');
      string basamaklar = tutarst.Substring(0, tutarst.IndexOf(','));
      string kurus = tutarst.Substring(tutarst.IndexOf(',') + 1, 2);

      string[] birlerdizi = new string[10] { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
      string[] onlarDizi = new string[10] { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
      var binler = "";
      string[] binlerDizi = new string[6] { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };

      short hane = (short)binlerDizi.Length;

      basamaklar = basamaklar.PadLeft(hane * 3, '0');

      var sonuc = "";
      for (int i = 0; i < hane * 3; i += 3)
      {
        binler = "";
        if (basamaklar.Substring(i, 1) != "0")
          binler = binler + birlerdizi[Convert.ToInt32(basamaklar.Substring(i, 1))] + "YÜZ";

        // This check runs before tens and ones are added, so any group whose hundreds digit is 1
        // starts with YÜZ rather than BİRYÜZ.
        if (binler == "BİRYÜZ") binler = "YÜZ";

        binler += onlarDizi[Convert.ToInt32(basamaklar.Substring(i + 1, 1))];

        binler += birlerdizi[Convert.ToInt32(basamaklar.Substring(i + 2, 1))];

        if (binler != "")
          binler += binlerDizi[i / 3];


        // Only a thousands group of exactly one becomes BİN; 101000 still reads YÜZBİRBİN.
        if (binler == "BİRBİN") binler = "BİN";

        sonuc += binler;
      }
      if (sonuc != "") sonuc += " TL ";

      var uzunluk = sonuc.Length;


      if (kurus.Substring(0, 1) != "0")
        sonuc += onlarDizi[Convert.ToInt32(kurus.Substring(0, 1))];

      if (kurus.Substring(1, 1) != "0")
        sonuc += birlerdizi[Convert.ToInt32(kurus.Substring(1, 1))];
      // No kuruş words are added when both digits are zero, so "SIFIR Kr." is written instead; an
      // amount of 0 gives just "SIFIR Kr.".
      if (sonuc.Length > uzunluk)
        sonuc += " Kr.";
      else
        sonuc += "SIFIR Kr.";

      return sonuc;
    }
  }
}
