// Stand-in for the card payment gateway's GetToken call (mabna.shaparak.ir:8081), which can't be
// reached from here. It answers the form-encoded POST with a fresh random token when the request
// carries a TerminalId and a positive whole Amount, and with a non-zero Status otherwise.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:8081/V1/PeymentApi/GetToken/");
listener.Start();
while (true)
{
    var context = listener.GetContext();
    string body;
    using (var reader = new StreamReader(context.Request.InputStream))
        body = reader.ReadToEnd();
    var form = HttpUtility.ParseQueryString(body);
    var valid = !string.IsNullOrEmpty(form["TerminalId"])
        && long.TryParse(form["Amount"], out var amount) && amount > 0;
    var json = valid
        ? "{\"Status\":0,\"Accesstoken\":\"" + Convert.ToHexString(RandomNumberGenerator.GetBytes(16)) + "\"}"
        : "{\"Status\":1}";
    var bytes = Encoding.UTF8.GetBytes(json);
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}
