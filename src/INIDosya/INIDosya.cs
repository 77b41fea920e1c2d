namespace INIDosya
{
  using System;
  using System.Collections.Generic;
  using System.IO;

  /// <summary>
  /// Reads and writes one INI file in managed code. Section and key names match without regard to
  /// case; writing keeps the file's other sections and keys.
  /// </summary>
  public class INIDosya
  {
    private readonly string _dosyaYolu;

    public INIDosya(string dosyaYolu)
    {
      _dosyaYolu = dosyaYolu;
    }

    /// <summary>
    /// The key's value, or an empty string when the file, section or key is missing.
    /// </summary>
    public string IniOku(string bolum, string anahtar)
    {
      List<string> satirlar = SatirlariOku();
      int bolumSonu;
      int satir = AnahtarSatiri(satirlar, bolum, anahtar, out bolumSonu);
      return satir < 0 ? "" : satirlar[satir].Substring(satirlar[satir].IndexOf('=') + 1).Trim();
    }

    /// <summary>
    /// Replaces the key's value, or adds the key, the section or the file when missing.
    /// </summary>
    public void IniYaz(string bolum, string anahtar, string deger)
    {
      List<string> satirlar = SatirlariOku();
      int bolumSonu;
      int satir = AnahtarSatiri(satirlar, bolum, anahtar, out bolumSonu);
      if (satir >= 0)
      {
        satirlar[satir] = anahtar + "=" + deger;
      }
      else if (bolumSonu >= 0)
      {
        satirlar.Insert(bolumSonu, anahtar + "=" + deger);
      }
      else
      {
        satirlar.Add("[" + bolum + "]");
        satirlar.Add(anahtar + "=" + deger);
      }
      File.WriteAllLines(_dosyaYolu, satirlar);
    }

    private List<string> SatirlariOku()
    {
      return File.Exists(_dosyaYolu) ? new List<string>(File.ReadAllLines(_dosyaYolu)) : new List<string>();
    }

    /// <summary>
    /// The index of the key's line, or -1. bolumSonu is the index just after the section's last
    /// entry, or -1 when the section is missing.
    /// </summary>
    private static int AnahtarSatiri(List<string> satirlar, string bolum, string anahtar, out int bolumSonu)
    {
      bolumSonu = -1;
      bool bolumde = false;
      for (int i = 0; i < satirlar.Count; i++)
      {
        string satir = satirlar[i].Trim();
        if (satir.StartsWith("["))
        {
          bolumde = string.Equals(satir.TrimStart('[').TrimEnd(']').Trim(), bolum, StringComparison.OrdinalIgnoreCase);
          if (bolumde)
          {
            bolumSonu = i + 1;
          }
        }
        else if (bolumde && satir.Length > 0)
        {
          bolumSonu = i + 1;
          int esittir = satir.IndexOf('=');
          if (esittir > 0 && string.Equals(satir.Substring(0, esittir).Trim(), anahtar, StringComparison.OrdinalIgnoreCase))
          {
            return i;
          }
        }
      }
      return -1;
    }
  }
}
