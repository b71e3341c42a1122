using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace RENVAREX.MainMenu
{
    /// <summary>
    /// Writes the fields of a form to a request body, as the JSON object the request's content type
    /// names: Add each field, then Complete writes them.
    /// </summary>
    public class FormUtility
    {
        private readonly Stream _Stream;
        private readonly Dictionary<string, string> _Fields = new Dictionary<string, string>();

        public FormUtility(Stream stream)
        {
            _Stream = stream;
        }

        public void Add(string name, string value)
        {
            _Fields[name] = value;
        }

        public void Complete()
        {
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_Fields));
            _Stream.Write(body, 0, body.Length);
        }
    }
}
