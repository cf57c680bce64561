using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace CLM20.Tests
{
    public class ValidateEmailTests
    {
        // Serves page once on loopback and returns what CheckIt finds there.
        static string Check(string page)
        {
            // Binding port 0 finds a free port, which is then released for HttpListener. Another
            // process could take it in between.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string url = "http://127.0.0.1:" + port + "/post/1.html";
            using (HttpListener http = new HttpListener())
            {
                http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                http.Start();
                // GetContext blocks until a request comes, so it runs on its own task while
                // CheckIt fetches the page.
                Task serve = Task.Run(() =>
                {
                    HttpListenerContext context = http.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(page);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                ValidateEmail check = new ValidateEmail();
                check.PostUrl = url;
                check.CheckIt();
                // This waits at most five seconds. Whether serving finished is not checked.
                serve.Wait(5000);
                return check.email;
            }
        }

        [Fact]
        public void FindsTheAddressOnThePostPage()
        {
            Assert.Equal("sale-4kd9s@example.org",
                Check("<html><p>Reply to: <a href=\"mailto:sale-4kd9s@example.org\">sale-4kd9s@example.org</a>.</p></html>"));
        }

        [Fact]
        public void PageWithoutAnAtGivesAnEmptyString()
        {
            // A page with no address gives an empty string, not null.
            Assert.Equal("", Check("<html><p>No reply address.</p></html>"));
        }
    }
}
