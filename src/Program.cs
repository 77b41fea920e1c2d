namespace SelvoFen.KlinikSoft.EFatura
{
  using System;
  using System.Windows.Forms;
  using SelvoFen.KlinikSoft.EFatura.Code;
  using SelvoFen.KlinikSoft.EFatura.ESMM;

  internal class Program
  {
    /// <summary>
    /// Each action branch expects five arguments: the action name, an Int64 invoice id, a Boolean
    /// flag, a GUID string and an Int64 account id. Fewer arguments throw IndexOutOfRangeException,
    /// and values that can't be parsed throw FormatException.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
      // Parametreler receives the raw arguments before any branch runs, whatever the action is.
      Parametreler.Set(args);

      Cursor.Current = Cursors.PanNE;

      if (args.Length != 0)
      {
        if (args[0] == "SMMGONDER")
        {
          GlobalDegiskenler.Aksiyon = args[0];
          GlobalDegiskenler.FaturaId = Convert.ToInt64(args[1]);
          GlobalDegiskenler.EFaturaMi = Convert.ToBoolean(args[2]);
          GlobalDegiskenler.EFaturaGuid = args[3];
          GlobalDegiskenler.EFaturaAccountId = Convert.ToInt64(args[4]);

          // SMMGONDER stores the GUID in GlobalDegiskenler but does not pass it to SendSMM.
          var smmService = new EsmmService(GlobalDegiskenler.FaturaId, GlobalDegiskenler.EFaturaAccountId);
          smmService.SendSMM();

          // Environment.Exit(0) ends each action branch, so action runs never reach the token
          // check or the message loop.
          Environment.Exit(0);
        }
        else if (args[0] == "SMMSORGULA")
        {
          GlobalDegiskenler.Aksiyon = args[0];
          GlobalDegiskenler.FaturaId = Convert.ToInt64(args[1]);
          GlobalDegiskenler.EFaturaMi = Convert.ToBoolean(args[2]);
          GlobalDegiskenler.EFaturaGuid = args[3];
          GlobalDegiskenler.EFaturaAccountId = Convert.ToInt64(args[4]);

          var smmService = new EsmmService(GlobalDegiskenler.FaturaId, GlobalDegiskenler.EFaturaAccountId);
          smmService.SorgulaSMM(GlobalDegiskenler.EFaturaGuid);

          Environment.Exit(0);
        }
        else if (args[0] == "SMMIPTAL")
        {
          GlobalDegiskenler.Aksiyon = args[0];
          GlobalDegiskenler.FaturaId = Convert.ToInt64(args[1]);
          GlobalDegiskenler.EFaturaMi = Convert.ToBoolean(args[2]);
          GlobalDegiskenler.EFaturaGuid = args[3];
          GlobalDegiskenler.EFaturaAccountId = Convert.ToInt64(args[4]);

          var smmService = new EsmmService(GlobalDegiskenler.FaturaId, GlobalDegiskenler.EFaturaAccountId);
          smmService.SMMIptal(GlobalDegiskenler.EFaturaGuid);

          Environment.Exit(0);
        }
        else if (args[0] == "SMMPDF")
        {
          GlobalDegiskenler.Aksiyon = args[0];
          GlobalDegiskenler.FaturaId = Convert.ToInt64(args[1]);
          GlobalDegiskenler.EFaturaMi = Convert.ToBoolean(args[2]);
          GlobalDegiskenler.EFaturaGuid = args[3];
          GlobalDegiskenler.EFaturaAccountId = Convert.ToInt64(args[4]);

          var smmService = new EsmmService(GlobalDegiskenler.FaturaId, GlobalDegiskenler.EFaturaAccountId);
          smmService.SaveAsPDF(GlobalDegiskenler.EFaturaGuid);

          Environment.Exit(0);
        }
      }
      // This is reached only when no action matched; with no arguments, or a different first
      // argument, the process exits with code 0 after the message.
      if (args.Length==0 ||args[0] != "selvoFen-732290")
      {
        MessageBox.Show("Coyright@selvoFen Yazılım ve Bilişim Teknolojileri San.Tic.Ltd.Şti.");
        System.Environment.Exit(0);
      }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Run without a form starts a message loop that has no main window, so it returns only when
      // the application exits or the thread's loop is stopped.
      Application.Run();
    }
  }
}
