namespace SelvoFen.KlinikSoft.EFatura.Tests
{
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;

  using FirebirdSql.Data.FirebirdClient;
  using SelvoFen.KlinikSoft.EFatura.Code;
  using SelvoFen.KlinikSoft.EFatura.Data.Entities;
  using SelvoFen.KlinikSoft.EFatura.ESMM;
  using SelvoFen.KlinikSoft.EFatura.Functions;
  using SelvoFen.KlinikSoft.EFatura.General;
  using SelvoFen.KlinikSoft.EFatura.UyumsoftSmm;
  using Xunit;

  /// <summary>
  /// Runs against the Firebird database and the voucher service stand-in that tools/test.sh
  /// starts. Invoice 1 and account 1 are the rows of stubs/data/EFATURA-data.sql.
  /// </summary>
  public class EsmmTests
  {
    /// <summary>
    /// This is the root above the executable's folder; the settings, the Ebelge output and
    /// voucher.log all sit under it.
    /// </summary>
    private static readonly string Kok = Fonksiyonlar.ExeYolu();

    /// <summary>
    /// The program reports its results into this settings file, and the tests both blank keys in it
    /// and read them back.
    /// </summary>
    private static readonly INIDosya.INIDosya Ayarlar = new INIDosya.INIDosya(Path.Combine(Kok, "AYARLAR", "GENELAYARLAR.LOCAL"));

    /// <summary>
    /// Adds invoice 2 (an organisation, no taxes, one line), invoice 3 (an organisation without a
    /// VKN or lines) and account 2 (the stand-in with a wrong password).
    /// </summary>
    static EsmmTests()
    {
      // UPDATE OR INSERT ... MATCHING (KAYITID) makes these seeds repeatable: a rerun overwrites
      // the rows with the same keys instead of failing on duplicates.
      using (FbConnection baglanti = new FbConnection(GeneralFunctions.myConnectionString()))
      {
        baglanti.Open();
        // @p4 fills both the date and the time, and @p5 fills the subtotal, the base and the grand
        // total, so each seeded invoice is 400 throughout.
        string fatura = "UPDATE OR INSERT INTO FATURALAR (KAYITID, CARI, VERGINO, FATURATIPI, FATURATARIHI, FATURASAATI, ARATOPLAM, MATRAH, GENELTOPLAM, SMMSERINOBELGENO) VALUES (@p0, @p1, @p2, @p3, @p4, @p4, @p5, @p5, @p5, @p6) MATCHING (KAYITID)";
        Sql(baglanti, fatura, 2L, "Deneme Sağlık A.Ş.", "1234567890", 1, DateTime.Today, 400m, "SMM2026000000002");
        // A null VERGINO is stored as NULL, so invoice 3 has no tax number for the send test to
        // complain about.
        Sql(baglanti, fatura, 3L, "Eksik Ltd.", null, 1, DateTime.Today, 400m, "SMM2026000000003");
        // Row 3 of FATURASATIRLARI belongs to invoice 2, which leaves invoice 2 with one line and
        // invoice 3 with none.
        Sql(baglanti, "UPDATE OR INSERT INTO FATURASATIRLARI (KAYITID, FATURAID, ISLEMADI, KDVSIZSATIRTOPLAMI, KDVHARICINDIRIMLITOPLAM) VALUES (@p0, @p1, @p2, @p3, @p3) MATCHING (KAYITID)", 3L, 2L, "Danışmanlık", 400m);
        EFaturaAccount hesap = new EFaturaAccountBLL().GetSingleRecord(x => x.KAYITID == 1);
        Sql(baglanti, "UPDATE OR INSERT INTO EFATURAACCOUNT (KAYITID, KULLANICIADI, PAROLA, WEBSERVICEURITEST, GERCEKMI) VALUES (@p0, @p1, @p2, @p3, @p4) MATCHING (KAYITID)", 2L, hesap.KULLANICIADI, "yanlis-parola", hesap.WEBSERVICEURITEST, false);
      }
    }

    [Fact]
    public void Constructor_LoadsTheInvoiceAndItsLines_AndUpdateWritesTheRowBack()
    {
      EsmmService servis = new EsmmService(1, 1);
      Assert.Equal("SMM2026000000001", servis.AktifFatura.SMMSERINOBELGENO);
      Assert.Equal(new[] { 1L, 2L }, servis.FaturaSatirlari.Select(x => x.KAYITID).OrderBy(x => x));
      Assert.Equal("klinik@example.com", servis.Isletme.EMAIL);

      // A fresh GUID on each run means a value left by an earlier run cannot satisfy the check.
      string profil = Guid.NewGuid().ToString();
      servis.AktifFatura.EFATURAPROFILI = profil;
      (servis.MyFaturaBLL as FaturaBLL).Update(servis.AktifFatura);
      // Fatura(1) reads through a new FaturaBLL and therefore a new context, so this passes only
      // if Update really wrote the row to the database.
      Assert.Equal(profil, Fatura(1).EFATURAPROFILI);
    }

    [Fact]
    public void CreateVoucher_SendsAPersonWithNameAndTckn_AndTaxesAboveZero()
    {
      eArsivVeriSerbestMeslekMakbuz makbuz = new EsmmService(1, 1).CreateVoucher();

      aliciTypeGercekKisi kisi = Assert.IsType<aliciTypeGercekKisi>(makbuz.aliciBilgileri.Item);
      Assert.Equal("Ayşe Yılmaz", kisi.adiSoyadi);
      Assert.Equal("10000000146", kisi.tckn);
      // Withholding 300 and KDV20 300; the empty KDV8, KDV18 and KDV10 send nothing.
      Assert.Equal(new[] { vergiBilgiTypeVergiVergiKodu.Item0003, vergiBilgiTypeVergiVergiKodu.Item0015 }, makbuz.vergiBilgisi.vergi.Select(x => x.vergiKodu).ToArray());
      Assert.Equal(20, makbuz.vergiBilgisi.vergi[1].vergiOrani);
      // The total is 300 withholding plus 300 KDV.
      Assert.Equal(600m, makbuz.vergiBilgisi.vergilerToplami);
      // Each line's withholding is its discounted net times the invoice rate over 100.
      Assert.Equal(new[] { 200m, 100m }, makbuz.malHizmetBilgisi.Select(x => x.vergiBilgisi.vergi[1].vergiTutari));
    }

    [Fact]
    public void CreateVoucher_SendsAnOrganisationWithTitleAndVkn_AndNoZeroTaxes()
    {
      // Invoice 2 is the seeded one, with a ten-digit VERGINO and one untaxed line.
      eArsivVeriSerbestMeslekMakbuz makbuz = new EsmmService(2, 1).CreateVoucher();

      aliciTypeTuzelKisi kurum = Assert.IsType<aliciTypeTuzelKisi>(makbuz.aliciBilgileri.Item);
      Assert.Equal("Deneme Sağlık A.Ş.", kurum.unvan);
      Assert.Equal("1234567890", kurum.vkn);
      // Taxes with a zero amount are expected to be left out entirely, not sent as zero entries.
      Assert.Empty(makbuz.vergiBilgisi.vergi);
      Assert.Equal(0m, makbuz.vergiBilgisi.vergilerToplami);
    }

    [Fact]
    public void SmmGonder_SendsTheReceipt_AndMarksTheInvoiceSent()
    {
      // Gonder blanks GUID before the run, so the value it returns is the ETTN from this send.
      string ettn = Gonder(1, 1);

      Assert.Equal("0", Ayarlar.IniOku("EFaturaGonderme", "Hata"));
      Assert.Equal("E-SMM", Ayarlar.IniOku("EFaturaGonderme", "FaturaTipi"));
      Assert.NotEqual("", Ayarlar.IniOku("EFaturaGonderme", "UUID"));
      // The ETTN in the settings must match the one stored on the invoice row.
      Assert.Equal(ettn, Fatura(1).EFATURAGUID);
      Assert.True(Fatura(1).EFATURA);
      Assert.Contains(Kayit(), x => x.Contains("SendVoucher") && x.Contains(ettn) && x.Contains("10000000146"));
    }

    [Fact]
    public void SmmGonder_WritesTheError_WhenTheServiceRefusesOrTheCallFails()
    {
      // Invoice 3 has neither a VKN nor lines, so the send must fail with a message that names the
      // VKN.
      Gonder(3, 1);
      Assert.Equal("1", Ayarlar.IniOku("EFaturaGonderme", "Hata"));
      Assert.Contains("VKN", Ayarlar.IniOku("EFaturaGonderme", "HataMesajı"), StringComparison.OrdinalIgnoreCase);

      // The message is blanked here, so the next check can only pass on a message from the
      // wrong-password run.
      Ayarlar.IniYaz("EFaturaGonderme", "HataMesajı", "");
      Gonder(1, 2);
      Assert.Equal("1", Ayarlar.IniOku("EFaturaGonderme", "Hata"));
      Assert.NotEqual("", Ayarlar.IniOku("EFaturaGonderme", "HataMesajı"));
    }

    [Fact]
    public void SmmSorgula_WritesTheStatusToTheSettingsAndTheInvoice()
    {
      string ettn = Gonder(1, 1);
      // The key is cleared, so the check below sees only the status written by this query.
      Ayarlar.IniYaz("EFaturaSorgulama", "statusCode", "");

      Calistir("SMMSORGULA", "1", "false", ettn, "1");

      Assert.Equal("0", Ayarlar.IniOku("EFaturaSorgulama", "Hata"));
      Assert.Equal("1", Ayarlar.IniOku("EFaturaSorgulama", "statusCode"));
      Assert.Equal(1, Fatura(1).EFATURASONUCKOD);
      Assert.Equal("1", Fatura(1).EFATURASONUCKODACIKLAMA);
    }

    [Fact]
    public void SmmIptal_CancelsTheReceipt_AndALaterQueryShowsIt()
    {
      string ettn = Gonder(1, 1);
      Ayarlar.IniYaz("EFaturaIptal", "Hata", "");

      Calistir("SMMIPTAL", "1", "false", ettn, "1");

      Assert.Equal("0", Ayarlar.IniOku("EFaturaIptal", "Hata"));
      Assert.Equal("100", Ayarlar.IniOku("EFaturaIptal", "statusCode"));
      Assert.NotEqual("", Ayarlar.IniOku("EFaturaIptal", "StatusSonuc"));
      Ayarlar.IniYaz("EFaturaSorgulama", "statusCode", "");
      Calistir("SMMSORGULA", "1", "false", ettn, "1");
      Assert.Equal("2", Ayarlar.IniOku("EFaturaSorgulama", "statusCode"));
    }

    [Fact]
    public void SmmPdf_WritesTheSignedDocumentToEbelge()
    {
      string ettn = Gonder(1, 1);

      Calistir("SMMPDF", "1", "false", ettn, "1");

      // The program is expected to name the file after the ETTN and place it under Ebelge.
      string belge = File.ReadAllText(Path.Combine(Kok, "Ebelge", ettn + ".pdf"));
      Assert.StartsWith("%PDF-", belge);
      Assert.Contains("10000000146", belge);
    }

    [Fact]
    public void TaslakKaydet_StoresTheDraftAtTheService()
    {
      EsmmService servis = new EsmmService(1, 1);
      string ettn = servis.CreateVoucher().ETTN;

      servis.TaslakKaydet();

      // The ETTN comes from the voucher built just before, so the test expects TaslakKaydet to
      // send that same voucher.
      Assert.Contains(Kayit(), x => x.Contains("SaveAsDraft") && x.Contains(ettn));
    }

    private static string Gonder(long faturaId, long hesapId)
    {
      // Blanking Hata and GUID first means that a program failing before it writes them leaves
      // them empty, and the assertions then fail instead of reading an older run's values.
      Ayarlar.IniYaz("EFaturaGonderme", "Hata", "");
      Ayarlar.IniYaz("EFaturaGonderme", "GUID", "");
      // A send takes an empty ETTN; query, cancel and PDF runs pass the ETTN in this fourth
      // position.
      Calistir("SMMGONDER", faturaId.ToString(), "false", "", hesapId.ToString());
      return Ayarlar.IniOku("EFaturaGonderme", "GUID");
    }

    /// <summary>
    /// Starts the program as the clinic program does, with this run's MONO_IOMAP and display.
    /// </summary>
    private static void Calistir(params string[] argumanlar)
    {
      string exe = Path.Combine(Kok, "bin", "SelvoFen.KlinikSoft.EFatura.exe");
      // Each argument is wrapped in double quotes, so an empty ETTN still reaches the program as
      // its own argument and the account id keeps its position.
      ProcessStartInfo bilgi = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + string.Join("\" \"", argumanlar) + "\"") { UseShellExecute = false };
      using (Process program = Process.Start(bilgi))
      {
        // The wait is capped at 120000 ms; outcomes are judged from the settings file, the
        // database and the log, not from the exit code.
        Assert.True(program.WaitForExit(120000), "the program did not exit");
      }
    }

    private static Fatura Fatura(long id)
    {
      // A new BLL on each call reads the row fresh from the database, not from a context that
      // already cached it.
      return new FaturaBLL().GetSingleRecord(x => x.KAYITID == id);
    }

    private static string[] Kayit()
    {
      // The log holds the lines of every earlier test as well, which is why the assertions look
      // for this run's ETTN.
      return File.ReadAllLines(Path.Combine(Kok, "voucher.log"));
    }

    private static void Sql(FbConnection baglanti, string sql, params object[] degerler)
    {
      using (FbCommand komut = new FbCommand(sql, baglanti))
      {
        for (int i = 0; i < degerler.Length; i++)
        {
          // Parameters are named @p0, @p1 and so on by position to match the SQL text, and null
          // becomes DBNull.Value, the ADO.NET form of SQL NULL.
          komut.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
        }
        komut.ExecuteNonQuery();
      }
    }
  }
}
