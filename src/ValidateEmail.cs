/*
 * Downloads the page at PostUrl and stores in email the first substring that looks like user@host,
 * or an empty string if none is found. Callers set PostUrl, call CheckIt, then read email.
 */
using System.Net;
using System.IO;
using System.Text.RegularExpressions;

namespace CLM20
{
    class ValidateEmail
    {
        public string PostUrl;
        public string email;
        string str;

        public void CheckIt()
        {          
      
        HttpWebRequest request = null;
        HttpWebResponse response = null;
        StreamReader reader = null;

        request = (HttpWebRequest)WebRequest.Create(PostUrl);
        response = (HttpWebResponse)request.GetResponse();
        reader = new StreamReader(response.GetResponseStream());
        str = reader.ReadToEnd();
        reader.Close();
        response.Close();

        // The host must end in a word character, so a period directly after an address is left out
        // of the match.
        Regex regex = new Regex(@"(?<user>[\w.+-]+)@(?<host>[\w.-]+\w)");
        Match match = regex.Match(str);
        email = match.ToString();
                
        }

    }
}
