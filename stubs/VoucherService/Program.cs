// Stand-in for the provider's voucher integration service (IVoucherIntegration, SOAP 1.1, HTTP Basic):
// keeps e-SMM vouchers in memory and prints one line per call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

class Voucher
{
    public string Number;
    public int Status;
    public XElement Makbuz;
}

static class Program
{
    const int Draft = 0, Sent = 1, Cancelled = 2;
    const string ActionPrefix = "http://tempuri.org/IVoucherIntegration/";
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tns = "http://tempuri.org/";
    static readonly Dictionary<string, Voucher> SentVouchers = new Dictionary<string, Voucher>(), Drafts = new Dictionary<string, Voucher>();
    static int lastNumber;

    static int Main(string[] args)
    {
        if (args.Length != 3 || !args[0].StartsWith("http://localhost:"))
        {
            Console.Error.WriteLine("usage: VoucherService.exe http://localhost:<port>/<path>/ <user> <password>");
            return 2;
        }
        var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Log("VoucherService listening on " + args[0]);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Handle(context, args[1], args[2]);
            }
            catch (Exception ex)
            {
                Log("error: " + ex.Message);
            }
            context.Response.Close();
        }
    }

    static void Handle(HttpListenerContext context, string user, string password)
    {
        string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
        string op = action.StartsWith(ActionPrefix) ? action.Substring(ActionPrefix.Length) : action;
        var identity = context.User?.Identity as HttpListenerBasicIdentity;
        if (identity == null || identity.Name != user || identity.Password != password)
        {
            Log(op + " user=" + identity?.Name + " -> unauthorized");
            context.Response.StatusCode = 401;
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"VoucherIntegration\"");
            return;
        }
        XElement body;
        try
        {
            XElement call = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().First();
            if (op == "SendVoucher") body = Store(op, call, SentVouchers, Sent);
            else if (op == "SaveAsDraft") body = Store(op, call, Drafts, Draft);
            else if (op == "QueryVoucherStatus") body = Query(op, call);
            else if (op == "CancelVoucher") body = Cancel(op, call);
            else if (op == "GetSignedPdf") body = SignedPdf(op, call);
            else throw new InvalidOperationException("unknown SOAPAction '" + action + "'");
            body = new XElement(Tns + (op + "Response"), body);
        }
        catch (Exception ex)
        {
            Log(op + " -> fault: " + ex.Message);
            context.Response.StatusCode = 500;
            body = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message));
        }
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body));
        byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    static XElement Store(string op, XElement call, Dictionary<string, Voucher> store, int status)
    {
        List<XElement> makbuzlar = call.Elements().Elements().Select(s => Child(s, "eArsivVeriSerbestMeslekMakbuz")).ToList();
        string fields = string.Concat(makbuzlar.Select(m => " ettn=" + Text(m, "ETTN") + " makbuzNo=" + Text(m, "makbuzNo")
            + " receiver=" + ReceiverId(m) + " lines=" + Lines(m).Count()));
        string missing = makbuzlar.Count == 0 ? "VoucherSource" : makbuzlar.Select(Missing).FirstOrDefault(x => x != null);
        if (missing != null) return Result(op, fields, false, "missing or invalid " + missing);
        List<Voucher> stored = makbuzlar.Select(m => new Voucher
            { Number = (status == Draft ? "TSL" : "SMM") + DateTime.Now.Year + (++lastNumber).ToString("D9"), Status = status, Makbuz = m }).ToList();
        stored.ForEach(v => store[Text(v.Makbuz, "ETTN")] = v);
        return Result(op, fields, true, (status == Draft ? "saved as draft " : "sent ") + string.Join(",", stored.Select(v => v.Number)),
            stored.Select(v => new XElement(Tns + "Value", new XAttribute("Ettn", Text(v.Makbuz, "ETTN")), new XAttribute("VoucherNumber", v.Number))));
    }

    static string Missing(XElement m)
    {
        XElement alici = Receiver(m);
        if (m == null) return "eArsivVeriSerbestMeslekMakbuz";
        if (Text(m, "ETTN") == "") return "ETTN";
        if (Text(m, "makbuzNo") == "") return "makbuzNo";
        if (alici == null) return "aliciBilgileri (gercekKisi or tuzelKisi)";
        bool person = alici.Name.LocalName == "gercekKisi";
        if (!Digits(ReceiverId(m), person ? 11 : 10)) return person ? "tckn (11 digits)" : "vkn (10 digits)";
        if (!Lines(m).Any()) return "malHizmet line";
        return null;
    }

    static XElement Query(string op, XElement call)
    {
        List<string> ettns = call.Elements().Elements().Select(e => e.Value.Trim()).ToList();
        List<Voucher> found = ettns.Select(e => SentVouchers.TryGetValue(e, out Voucher v) || Drafts.TryGetValue(e, out v) ? v : null).ToList();
        string fields = " ettn=" + string.Join(",", ettns);
        if (ettns.Count == 0) return Result(op, fields, false, "no ETTN given");
        if (found.Contains(null)) return Result(op, fields, false, "unknown ETTN " + ettns[found.IndexOf(null)]);
        return Result(op, fields, true, "status " + string.Join(",", found.Select(v => v.Status)),
            found.Select(v => new XElement(Tns + "Value", new XAttribute("StatusCode", v.Status))));
    }

    static XElement Cancel(string op, XElement call)
    {
        string ettn = Text(Child(call, "context"), "VoucherEttn");
        if (!SentVouchers.TryGetValue(ettn, out Voucher voucher)) return Result(op, " ettn=" + ettn, false, "no sent voucher with ETTN " + ettn);
        if (voucher.Status == Cancelled) return Result(op, " ettn=" + ettn, false, voucher.Number + " is already cancelled");
        voucher.Status = Cancelled;
        return Result(op, " ettn=" + ettn, true, voucher.Number + " cancelled");
    }

    static XElement SignedPdf(string op, XElement call)
    {
        string ettn = Text(call, "voucherId");
        if (!SentVouchers.TryGetValue(ettn, out Voucher voucher)) return Result(op, " ettn=" + ettn, false, "no sent voucher with ETTN " + ettn);
        // The returned document is built here from the stored request and carries no signature,
        // although the operation's name promises a signed one from a real service.
        return Result(op, " ettn=" + ettn, true, "pdf of " + voucher.Number,
            new XElement(Tns + "Value", new XElement(Tns + "Data", Convert.ToBase64String(Pdf(voucher)))));
    }

    // One A4 page in Helvetica, ASCII text only.
    static byte[] Pdf(Voucher voucher)
    {
        XElement m = voucher.Makbuz;
        string text = "Serbest Meslek Makbuzu " + voucher.Number + (voucher.Status == Cancelled ? " (IPTAL)" : "")
            + "\nMakbuz No: " + Text(m, "makbuzNo") + "  Tarih: " + Text(m, "belgeTarihi") + "\nETTN: " + Text(m, "ETTN")
            + "\nAlici: " + Text(Receiver(m), "adiSoyadi") + Text(Receiver(m), "unvan") + " (" + ReceiverId(m) + ")\n"
            + string.Concat(Lines(m).Select(line => "\n" + Text(line, "ad") + "  Brut ucret: " + Text(line, "burutUcret")))
            + "\n\nVergiler toplami: " + Text(Child(m, "vergiBilgisi"), "vergilerToplami")
            + "\nToplam tutar: " + Text(m, "toplamTutar") + "\nOdenecek tutar: " + Text(m, "odenecekTutar");
        string content = "BT /F1 10 Tf 14 TL 50 790 Td\n" + string.Concat(text.Split('\n').Select(t => "(" + Ascii(t) + ") Tj T*\n")) + "ET";
        string[] objects =
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream"
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        string xref = "xref\n0 6\n0000000000 65535 f \n";
        for (int i = 0; i < objects.Length; i++)
        {
            xref += pdf.Length.ToString("D10") + " 00000 n \n";
            pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
        }
        pdf.Append(xref + "trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + pdf.Length + "\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    static string Ascii(string s)
    {
        for (int i = 0; i < 12; i++) s = s.Replace("çğıöşüÇĞİÖŞÜ"[i], "cgiosuCGIOSU"[i]);
        return string.Concat(s.Select(c => c < ' ' || c > '~' ? "?" : "()\\".IndexOf(c) >= 0 ? "\\" + c : c.ToString()));
    }

    static XElement Result(string op, string fields, bool ok, string message, params object[] content)
    {
        Log(op + fields + " -> " + (ok ? "ok: " : "failed: ") + message);
        return new XElement(Tns + (op + "Result"), new XAttribute("IsSucceded", ok), new XAttribute("Message", message), content);
    }

    static XElement Child(XElement parent, string name) =>
        parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);

    static string Text(XElement parent, string name) => Child(parent, name)?.Value.Trim() ?? "";

    // gercekKisi (tckn, adiSoyadi) or tuzelKisi (vkn, unvan)
    static XElement Receiver(XElement m) =>
        Child(m, "aliciBilgileri")?.Elements().FirstOrDefault(e => e.Name.LocalName == "gercekKisi" || e.Name.LocalName == "tuzelKisi");

    static string ReceiverId(XElement m) => Text(Receiver(m), "tckn") + Text(Receiver(m), "vkn");

    static IEnumerable<XElement> Lines(XElement m) => Child(m, "malHizmetBilgisi")?.Elements() ?? Enumerable.Empty<XElement>();

    static bool Digits(string s, int length) => s.Length == length && s.All(c => c >= '0' && c <= '9');

    static void Log(string line)
    {
        Console.WriteLine(line);
        Console.Out.Flush();
    }
}
