/*
 * Loads one invoice with its detail lines and a business record, turns them into a
 * FaturaViewModel, and builds an eArsivVeriSerbestMeslekMakbuz voucher from it. That voucher is
 * sent, saved as a draft, queried, cancelled or downloaded through VoucherIntegrationClient. Each
 * constructor first sets the credentials, endpoint and data-access objects, then prepares the
 * invoice. Every service call goes through CreateClient, which reads the credentials set in that
 * first step. FaturayiHazirla fills _model once, and CreateVoucher and SendSMM read it. Send,
 * query and cancel outcomes are reported through keys written to an INI settings file under the
 * executable's folder, through updates to the invoice record, or through messageForDelphi.
 */
using SelvoFen.KlinikSoft.EFatura.Data.Entities;
using SelvoFen.KlinikSoft.EFatura.Interfaces;
using SelvoFen.KlinikSoft.EFatura.Message;
using SelvoFen.KlinikSoft.EFatura.Models;
using SelvoFen.KlinikSoft.EFatura.UyumsoftSmm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using INIDosya;
using SelvoFen.KlinikSoft.EFatura.General;
using SelvoFen.KlinikSoft.EFatura.Code;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace SelvoFen.KlinikSoft.EFatura.ESMM
{
    /// <summary>
    /// An instance is bound to the invoice loaded at construction, and every later operation works
    /// on that same AktifFatura and _model.
    /// </summary>
    public class EsmmService
    {
        #region Değişkenler
        public string vergiNomuTCKNomu;
        /// <summary>
        /// These data-access objects are typed as IBaseBLL but are cast to their concrete classes
        /// at each use, so each must hold the matching concrete type.
        /// </summary>
        public IBaseBLL MyFaturaBLL;
        public IBaseBLL MyIsletmeBLL;
        public IBaseBLL MyFaturaDetayBLL;
        public IBaseBLL MyFaturaAccountBLL;
        public List<FaturaDetay> FaturaSatirlari;
        public Fatura AktifFatura;
        public Isletme Isletme;
        public EFaturaAccount EFaturaAccount;
        public bool EFaturaGercekOrtammi;
        /// <summary>
        /// The credential and endpoint fields are set by an EFaturaKullaniciBilgileriGetir overload
        /// and read only by CreateClient.
        /// </summary>
        private string _userName;
        private string _userPassword;
        private string _endPoint;
        /// <summary>
        /// SorgulaSMM and SMMIptal set this to the service or exception message when they fail, and
        /// leave it untouched on success.
        /// </summary>
        public string messageForDelphi;
        /// <summary>
        /// Built by FaturayiHazirla; CreateVoucher reads it for the voucher body and SendSMM reads
        /// it for the notes and mail fields.
        /// </summary>
        private FaturaViewModel _model;
        #endregion

        /// <summary>
        /// The account must be loaded first, because that step creates MyFaturaBLL and
        /// MyFaturaDetayBLL, which FaturayiHazirla casts and uses; reversing the calls would leave
        /// them null.
        /// </summary>
        public EsmmService(long faturaId, long eFaturaAccountId)
        {
            EFaturaKullaniciBilgileriGetir(eFaturaAccountId);
            FaturayiHazirla(faturaId);
        }

        /// <summary>
        /// Same order as the other constructor, but it uses fixed credentials and the test endpoint
        /// instead of a stored account.
        /// </summary>
        public EsmmService(long faturaId)
        {
            EFaturaKullaniciBilgileriGetir();
            FaturayiHazirla(faturaId);
        }

        /// <summary>
        /// Reads the invoice, its lines and the business record, then copies them into _model. It
        /// expects the BLL fields to be set already.
        /// </summary>
        public void FaturayiHazirla(long id)
        {
            MyIsletmeBLL = new IsletmeBLL();
            // Takes the single record with a positive KAYITID; only its EMAIL is used later, as
            // the sender address in the notes.
            Isletme = (MyIsletmeBLL as IsletmeBLL).GetSingleRecord(x => x.KAYITID > 0);

            AktifFatura = (MyFaturaBLL as FaturaBLL).GetSingleRecord(x => x.KAYITID == id);
            // Lines are matched on FATURAID, so an invoice with no lines yields an empty list and
            // a voucher with no goods/service rows.
            FaturaSatirlari = (MyFaturaDetayBLL as FaturaDetayBLL).Select(x => x.FATURAID == AktifFatura.KAYITID);
            decimal stopajOrani = AktifFatura.STOPAJORAN;

            List<FaturaSatirViewModel> satirListesi = new List<FaturaSatirViewModel>();
            // Each row gets withholding at the invoice-wide rate, applied to the row's discounted
            // VAT-excluded total; for example, 1000 at a rate of 20 gives (1000 * 20) / 100 = 200.
            foreach (FaturaDetay item in FaturaSatirlari)
            {
                satirListesi.Add(new FaturaSatirViewModel()
                {
                    IslemAdi = item.ISLEMADI,
                    KdvHaricSatirToplami = item.KDVSIZSATIRTOPLAMI,
                    Matrah = item.KDVHARICINDIRIMLITOPLAM,
                    VergiOrani = item.KDVORANI,
                    VergiTutari = item.KDVTUTARI,
                    StopajOrani = stopajOrani,
                    StopajTutari = (item.KDVHARICINDIRIMLITOPLAM * stopajOrani) / 100

                });
            }

            // BelgeGuid is generated here once per instance, so each CreateVoucher call on the
            // same instance sends the same ETTN. Currency is fixed to TRY with a rate of 1.
            // OdenecekTutar and ToplamTutar both take GENELTOPLAM.
            _model = new FaturaViewModel
            {
                AdiSoyadi = AktifFatura.CARI,
                BelgeGuid = Guid.NewGuid(),
                BelgeTarihi = AktifFatura.FATURATARIHI,
                BelgeZamani = AktifFatura.FATURASAATI.ToString(),
                AraToplam = AktifFatura.ARATOPLAM,
                Matrah = AktifFatura.MATRAH,
                VergiDairesi = AktifFatura.VERGIDAIRESI,
                Kur = 1,
                ParaBirimi = eArsivVeriSerbestMeslekMakbuzParaBirimi.TRY,
                MakbuzNo = AktifFatura.SMMSERINOBELGENO,
                OdenecekTutar = AktifFatura.GENELTOPLAM,
                StopajVergiOrani = AktifFatura.STOPAJORAN,
                StopajVergiTutari = AktifFatura.STOPAJTUTAR,
                TcKimlikNo = AktifFatura.VERGINO,
                ToplamTutar = AktifFatura.GENELTOPLAM,
                FaturaSatirlari = satirListesi,
                EMail = AktifFatura.EMAILADRESI,
                Aciklama = AktifFatura.ACIKLAMA,
                FaturaTipi = AktifFatura.FATURATIPI,
                Yaziyla = AktifFatura.YAZIYLAGENELTOPLAM,
                BelgeyiGonderenMail = Isletme.EMAIL,
                KdvToplamTutar = AktifFatura.KDVTOPLAMI,
                FaturaAdresi = AktifFatura.FATURAADRESI,
                Kdv18 = Convert.ToDecimal(AktifFatura.KDV18),
                Kdv8 = Convert.ToDecimal(AktifFatura.KDV8),
                Kdv10 = Convert.ToDecimal(AktifFatura.KDV10),
                Kdv20 = Convert.ToDecimal(AktifFatura.KDV20)
            };
        }
        /// <summary>
        /// Loads the stored account by id. The username and password always come from the
        /// plain-named fields, and GERCEKMI only chooses which endpoint URI is used.
        /// </summary>
        public void EFaturaKullaniciBilgileriGetir(long eFaturaAccountId)
        {
            MyFaturaBLL = new FaturaBLL();
            MyFaturaDetayBLL = new FaturaDetayBLL();
            FaturaSatirlari = new List<FaturaDetay>();
            MyFaturaAccountBLL = new EFaturaAccountBLL();
            EFaturaAccount = (MyFaturaAccountBLL as EFaturaAccountBLL).GetSingleRecord(x => x.KAYITID == eFaturaAccountId);

            _userName = EFaturaAccount.KULLANICIADI;
            _userPassword = EFaturaAccount.PAROLA;

            if (EFaturaAccount.GERCEKMI)
            {
                _endPoint = EFaturaAccount.WEBSERVICEURI;
            }
            else
            {
                _endPoint = EFaturaAccount.WEBSERVICEURITEST;
            }
        }
        /// <summary>
        /// Nothing is read from the database here; EFaturaAccount stays a new empty object, and the
        /// credentials and endpoint are literals.
        /// </summary>
        public void EFaturaKullaniciBilgileriGetir()
        {
            MyFaturaBLL = new FaturaBLL();
            MyFaturaDetayBLL = new FaturaDetayBLL();
            FaturaSatirlari = new List<FaturaDetay>();
            EFaturaAccount = new EFaturaAccount();
            MyFaturaAccountBLL = new EFaturaAccountBLL();
            _userName = "<username>";
            _userPassword = "<password>";

            _endPoint = "https://efatura-test.uyumsoft.com.tr/Services/VoucherIntegration";
        }
        /// <summary>
        /// Returns a new client per call, carrying the username/password and endpoint captured
        /// earlier; the caller owns it and it is not reused between operations.
        /// </summary>
        public VoucherIntegrationClient CreateClient()
        {
            VoucherIntegrationClient client = new VoucherIntegrationClient();

            client.ClientCredentials.UserName.UserName = _userName;
            client.ClientCredentials.UserName.Password = _userPassword;
            client.Endpoint.Address = new EndpointAddress(_endPoint);

            return client;
        }
        /// <summary>
        /// Maps _model to the voucher structure: one goods/service row per model line, a header tax
        /// list, recipient details chosen by FaturaTipi, and the tax total.
        /// </summary>
        public eArsivVeriSerbestMeslekMakbuz CreateVoucher()
        {

            // The array is sized to the line count and filled in order by counter, so its
            // positions follow the order of _model.FaturaSatirlari.
            ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet[] malHizmetSatirlari = new ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet[_model.FaturaSatirlari.Count];
            int counter = 0;
            foreach (var item in _model.FaturaSatirlari)
            {
                // burutUcret is set to the discounted VAT-excluded total. Each row always carries
                // two tax entries on that same base: one with code Item0015 holding the row's VAT,
                // and one with Item0003 holding its withholding, even when either amount is zero.
                ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet satir = new ArrayOfEArsivVeriSerbestMeslekMakbuzMalHizmetMalHizmet
                {
                    ad = item.IslemAdi,
                    burutUcret = item.Matrah,
                    vergiBilgisi = new vergiBilgiType
                    {
                        vergi = new vergiBilgiTypeVergi[]{
                            new vergiBilgiTypeVergi()
                            {
                                matrah=item.Matrah,
                                vergiKodu=vergiBilgiTypeVergiVergiKodu.Item0015,
                                vergiTutari=item.VergiTutari,
                                vergiOrani=item.VergiOrani,
                                vergiOraniSpecified=true
                            },
                         new vergiBilgiTypeVergi()
                         {
                           matrah=item.Matrah,
                           vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0003,
                           vergiTutari=item.StopajTutari,
                           vergiOrani = item.StopajOrani,
                           vergiOraniSpecified = true
                         }
                        }
                    }
                };
                malHizmetSatirlari[counter] = satir;
                counter++;
            }

            // Unlike the per-row taxes, the header list uses the invoice totals, with the invoice
            // MATRAH as the base for every entry.
            vergiBilgiType vergiBilgisi = new vergiBilgiType();


            // This list gathers the header-level withholding entry plus one VAT entry per rate. Each
            // entry is added only when its amount is positive, so a zero amount leaves it out and an
            // all-zero invoice sends an empty tax list.
            List<vergiBilgiTypeVergi> vergiSatirlari = new List<vergiBilgiTypeVergi>();

            if (_model.StopajVergiTutari > 0)
            {
                vergiBilgiTypeVergi tmpSatir = new vergiBilgiTypeVergi()
                {
                    vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0003,
                    vergiOrani = _model.StopajVergiOrani,
                    vergiTutari = _model.StopajVergiTutari,
                    vergiOraniSpecified = true,
                    matrah = _model.Matrah
                };
                vergiSatirlari.Add(tmpSatir);
            }
            // Each VAT rate gets its own entry with a literal rate, all under code Item0015; for
            // example, Kdv8 = 80 and Kdv18 = 0 yields a single 8% entry of 80.
            if (_model.Kdv8 > 0)
            {
                vergiBilgiTypeVergi tmpSatir = new vergiBilgiTypeVergi()
                {
                    vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0015,
                    vergiTutari = _model.Kdv8,
                    vergiOrani = 8,
                    vergiOraniSpecified = true,
                    matrah = _model.Matrah
                };
                vergiSatirlari.Add(tmpSatir);
            }
            if (_model.Kdv18 > 0)
            {
                vergiBilgiTypeVergi tmpSatir = new vergiBilgiTypeVergi()
                {
                    vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0015,
                    vergiTutari = _model.Kdv18,
                    vergiOrani = 18,
                    vergiOraniSpecified = true,
                    matrah = _model.Matrah
                };
                vergiSatirlari.Add(tmpSatir);
            }
            if (_model.Kdv10 > 0)
            {
                vergiBilgiTypeVergi tmpSatir = new vergiBilgiTypeVergi()
                {
                    vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0015,
                    vergiTutari = _model.Kdv10,
                    vergiOrani = 10,
                    vergiOraniSpecified = true,
                    matrah = _model.Matrah
                };
                vergiSatirlari.Add(tmpSatir);
            }
            if (_model.Kdv20 > 0)
            {
                vergiBilgiTypeVergi tmpSatir = new vergiBilgiTypeVergi()
                {
                    vergiKodu = vergiBilgiTypeVergiVergiKodu.Item0015,
                    vergiTutari = _model.Kdv20,
                    vergiOrani = 20,
                    vergiOraniSpecified = true,
                    matrah = _model.Matrah
                };
                vergiSatirlari.Add(tmpSatir);
            }

            vergiBilgisi.vergi = vergiSatirlari.ToArray();

            // aliciBilgileri starts empty and is filled by the FaturaTipi branch below.
            // gonderimSekli is always ELEKTRONIK.
            eArsivVeriSerbestMeslekMakbuz voucherInvoice = new eArsivVeriSerbestMeslekMakbuz
            {
                makbuzNo = _model.MakbuzNo,
                aliciBilgileri = new aliciType()
                {

                },
                paraBirimi = _model.ParaBirimi,
                kur = _model.Kur,
                kurSpecified = true,
                belgeTarihi = _model.BelgeTarihi,
                belgeZamani = _model.BelgeZamani,
                ETTN = _model.BelgeGuid.ToString(),
                gonderimSekli = eArsivVeriSerbestMeslekMakbuzGonderimSekli.ELEKTRONIK,
                malHizmetBilgisi = malHizmetSatirlari,
                odenecekTutar = _model.OdenecekTutar,
                toplamTutar = _model.ToplamTutar,
                vergiBilgisi = vergiBilgisi,

            };

            // Type 0 sends the recipient as a person (name plus TCKN). Any other value sends a
            // legal entity, with the same name and number fields placed in unvan and vkn.
            if (_model.FaturaTipi == 0)
            {
                aliciTypeAdres adres = new aliciTypeAdres()
                {
                    caddeSokak = _model.FaturaAdresi,
                    ulke = aliciTypeAdresUlke.TR,
                    vDaire = _model.VergiDairesi
                };
                voucherInvoice.aliciBilgileri.Item = new aliciTypeGercekKisi();
                voucherInvoice.aliciBilgileri.adres = adres;
                ((aliciTypeGercekKisi)voucherInvoice.aliciBilgileri.Item).adiSoyadi = _model.AdiSoyadi;
                ((aliciTypeGercekKisi)voucherInvoice.aliciBilgileri.Item).tckn = _model.TcKimlikNo;
            }
            else
            {
                aliciTypeAdres adres = new aliciTypeAdres()
                {
                    caddeSokak = _model.FaturaAdresi,
                    ulke = aliciTypeAdresUlke.TR,
                    vDaire = _model.VergiDairesi
                };
                voucherInvoice.aliciBilgileri.Item = new aliciTypeTuzelKisi();
                voucherInvoice.aliciBilgileri.adres = adres;
                ((aliciTypeTuzelKisi)voucherInvoice.aliciBilgileri.Item).unvan = _model.AdiSoyadi;
                ((aliciTypeTuzelKisi)voucherInvoice.aliciBilgileri.Item).vkn = _model.TcKimlikNo;
            }

            // vergiBilgisi is the object assigned in the initializer, so this sets the total on
            // the header tax list; for example, a VAT total of 180 and withholding of 200 gives
            // 380.
            voucherInvoice.vergiBilgisi.vergilerToplami = _model.KdvToplamTutar + _model.StopajVergiTutari;

            return voucherInvoice;
        }
        /// <summary>
        /// Sends one voucher and reports through the EFaturaGonderme section of the INI file: Hata
        /// "0" plus the identifiers on success, or Hata "1" plus HataMesajı on failure.
        /// </summary>
        public void SendSMM()
        {
           

            INIDosya.INIDosya Ini = new INIDosya.INIDosya(Fonksiyonlar.ExeYolu() + @"\AYARLAR\GENELAYARLAR.LOCAL");

            // The client is created outside the try, so an error while building it propagates to
            // the caller instead of being written to the INI file.
            VoucherIntegrationClient client = CreateClient();
            try
            {
                // The three notes carry the invoice description, the amount in words after a
                // "Yalnız:" prefix, and a contact line with the business email. The mailing entry
                // asks for PDF and XML attachments to the invoice email address.
                var result = client.SendVoucher(new[]
                {
                   new VoucherSource()
                   {
                       AdditionalData = new AdditionalData[]
                       {
                           new AdditionalData{Id="1",Name="Not",Value= _model.Aciklama},
                           new AdditionalData{Id="2",Name="Not",Value= "Yalnız:" + _model.Yaziyla},
                           new AdditionalData{Id="3",Name="Not",Value= "iletişim için " + _model.BelgeyiGonderenMail + " adresine e-posta gönderebilirsiniz"}
                       },
                       Notification = new DocumentNotificationInfo()
                       {
                            Mailing = new DocumentMailingEntry[]
                            {
                                new DocumentMailingEntry
                                {
                                   Attachment = new DocumentMailingAttachmentInfo
                                   {
                                       Pdf=true,
                                       Xml =true
                                   },
                                   EnableNotification = true,
                                   Subject = _model.MakbuzNo+" nolu makbuzunuz",
                                   To =_model.EMail
                                }
                            }
                       },
                       eArsivVeriSerbestMeslekMakbuz = CreateVoucher()
                   }

                });

                // Only the first result is read, matching the single voucher sent. The returned
                // ETTN is saved on the invoice and the invoice is marked as sent, so a later query
                // or cancel can use it.
                if (result.IsSucceded)
                {
                    Ini.IniYaz("EFaturaGonderme", "Hata", "0");
                    Ini.IniYaz("EFaturaGonderme", "GUID", result.Value[0].Ettn.ToString());
                    Ini.IniYaz("EFaturaGonderme", "UUID", result.Value[0].VoucherNumber.ToString());
                    Ini.IniYaz("EFaturaGonderme", "FaturaTipi", "E-SMM");


                    AktifFatura.EFATURAGUID = result.Value[0].Ettn.ToString();
                    AktifFatura.EFATURA = true;
                    (MyFaturaBLL as FaturaBLL).Update(AktifFatura);
                }
                else
                {
                    Ini.IniYaz("EFaturaGonderme", "Hata", "1");
                    Ini.IniYaz("EFaturaGonderme", "HataMesajı", result.Message);
                }
            }
            catch (Exception ex)
            {
                Ini.IniYaz("EFaturaGonderme", "Hata", "1");
                Ini.IniYaz("EFaturaGonderme", "HataMesajı", ex.Message);
            }
        }
        /// <summary>
        /// Queries the status of one ETTN. On success it writes the code to the EFaturaSorgulama
        /// section under two keys and stores it on AktifFatura; on failure only messageForDelphi
        /// changes and the INI file is not written.
        /// </summary>
        public void SorgulaSMM(string guidId)
        {
            // An empty or null id shows a warning dialog and returns without contacting the
            // service.
            if(string.IsNullOrEmpty(guidId))
            {
                Messages.HataMesaji("GİB''e İletilmeyen Bir Fatura İçin Sorgulama Yapamazsınız.", "Uyarı");
            }
            else
            {
                VoucherIntegrationClient client = CreateClient();
                INIDosya.INIDosya Ini = new INIDosya.INIDosya(Fonksiyonlar.ExeYolu() + @"\AYARLAR\GENELAYARLAR.LOCAL");

                try
                {
                    var result = client.QueryVoucherStatus(new[] { guidId });

                    if (result.IsSucceded)
                    {
                        Ini.IniYaz("EFaturaSorgulama", "Hata", "0");
                        Ini.IniYaz("EFaturaSorgulama", "StatusSonuc", result.Value[0].StatusCode.ToString());
                        Ini.IniYaz("EFaturaSorgulama", "statusCode", result.Value[0].StatusCode.ToString());
                        // The status is stored on the invoice loaded at construction, whichever
                        // ETTN was passed in, and the description field gets the code's string
                        // form.
                        AktifFatura.EFATURASONUCKOD = result.Value[0].StatusCode;
                        AktifFatura.EFATURASONUCKODACIKLAMA = result.Value[0].StatusCode.ToString();

                        (MyFaturaBLL as FaturaBLL).Update(AktifFatura);
                    }
                    else
                    {
                        messageForDelphi = result.Message;
                    }
                }
                catch (Exception ex)
                {
                    messageForDelphi = ex.Message;
                }
            }
        }
        /// <summary>
        /// Cancels a voucher by ETTN, using the current local time as the cancel date. Success
        /// writes the EFaturaIptal section, and the invoice record itself is not changed.
        /// </summary>
        public void SMMIptal(string guidId)
        {
            if (string.IsNullOrEmpty(guidId))
            {
                Messages.HataMesaji("GİB''e İletilmeyen Bir Fatura İçin İptal İşlemi Yapamazsınız.", "Uyarı");
            }
            else
            {
                VoucherIntegrationClient client = CreateClient();
                INIDosya.INIDosya Ini = new INIDosya.INIDosya(Fonksiyonlar.ExeYolu() + @"\AYARLAR\GENELAYARLAR.LOCAL");

                try
                {
                    var result = client.CancelVoucher(new VoucherCancellationContext()
                    {
                        VoucherEttn = guidId,
                        CancelDate = DateTime.Now

                    });

                    if (result.IsSucceded)
                    {
                        Ini.IniYaz("EFaturaIptal", "Hata", "0");
                        Ini.IniYaz("EFaturaIptal", "StatusSonuc", result.Message.ToString());
                        // The status code written on success is the literal "100", not a value
                        // from the response.
                        Ini.IniYaz("EFaturaIptal", "statusCode", "100");
                    }
                    else
                    {
                        messageForDelphi = result.Message;
                    }
                }
                catch (Exception ex)
                {
                    messageForDelphi = ex.Message;
                }
            }
        }


        /// <summary>
        /// Downloads the signed PDF for an ETTN into an Ebelge folder and opens it with the
        /// system's default handler.
        /// </summary>
        public void SaveAsPDF(string guid)
        {
            // Location is the assembly file path, so Parent is its folder and Parent.Parent the
            // folder above; for example, C:\App\bin\x.dll resolves to C:\App and then
            // C:\App\Ebelge\<guid>.pdf.
            DirectoryInfo dirInfo = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
            string fullDirectoryPath = dirInfo.Parent.Parent.FullName;
            
            VoucherIntegrationClient client = CreateClient();

            string path = fullDirectoryPath + "\\Ebelge\\" + guid + ".pdf";
            VoucherDataResponse result = client.GetSignedPdf(guid);

            if (result.IsSucceded)
            {
                // WriteAllBytes replaces any existing file of the same name. No exception handling
                // surrounds this method, so a missing Ebelge folder or a service error propagates
                // to the caller.
                File.WriteAllBytes(path, result.Value.Data);

                Process.Start(path);
            }
            else
            {
                // When the service reports failure, a message box is shown and no file is written.
                MessageBox.Show("Dosya İndirilemedi.");
            }
        }
        /// <summary>
        /// Saves a draft using the voucher body built from _model, but the notes, the Kur note and
        /// the mailing recipient and subject are literal values rather than model data.
        /// </summary>
        public void TaslakKaydet()
        {
            VoucherIntegrationClient client = CreateClient();

            try
            {
                var result = client.SaveAsDraft(new[]
                {
                
                    new VoucherSource()
                    {
                        AdditionalData = new AdditionalData[]
                        {

                            new AdditionalData{Id="1",Name="Not",Value= "Ödeme süresi 7 gündür"},
                            new AdditionalData{Id="2",Name="Not",Value= "Yalnız:Yüz Türk Lirası"},
                            new AdditionalData{Id="3",Name="Not",Value= "iletişim için info@firma.example adresine e-posta gönderebilirsiniz"},
                            new AdditionalData{Id="4",Name="Kur",Value= "6.05"}

                        },
                        Notification = new DocumentNotificationInfo()
                        {
                            Mailing = new DocumentMailingEntry[]
                            {
                                new DocumentMailingEntry
                                {
                                    Attachment = new DocumentMailingAttachmentInfo
                                    {
                                        Pdf=true,
                                        Xml =true
                                    },
                                    EnableNotification = true,
                                    Subject = "x nolu makbuzunuz",
                                    To ="alici@firma.example"
                                }
                            }
                        },
                        eArsivVeriSerbestMeslekMakbuz = CreateVoucher()
                    }

                });

                if (result.IsSucceded)
                {

                }
                else
                {


                }
            }
            catch (Exception)
            {

            }
        }
    }
}
