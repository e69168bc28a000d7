// Stand-in for the cloud client base library (Autodesk.Bcg.Net, Autodesk.Bcg.Net.Http): request
// metadata, REST request/response records and a URI builder with access to the query parts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Autodesk.Bcg.Net
{
    public class RequestMetadata
    {
        public Guid CorrelationId { get; set; } = Guid.NewGuid();
    }
}

namespace Autodesk.Bcg.Net.Http
{
    public class RestServiceRequest
    {
        public Autodesk.Bcg.Net.RequestMetadata Metadata { get; set; }
    }

    /// <summary>Result of a REST call: its status and the request it answers.</summary>
    public class RestServiceResponse
    {
        public HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;

        public bool IsSuccessStatusCode
        {
            get { return (int)StatusCode >= 200 && (int)StatusCode <= 299; }
        }

        public RestServiceRequest Request { get; set; }
    }

    /// <summary>Builds a URI; the query is exposed as its parts (a key may carry several values).</summary>
    public class UriStringBuilder
    {
        private readonly UriBuilder m_builder;

        public UriStringBuilder(string uri) : this(new Uri(uri))
        {
        }

        public UriStringBuilder(Uri uri)
        {
            m_builder = new UriBuilder(uri);
        }

        public string Query
        {
            get { return m_builder.Query.TrimStart('?'); }
            set { m_builder.Query = value ?? string.Empty; }
        }

        /// <summary>Query parts in order of first appearance, values unescaped.</summary>
        public IEnumerable<KeyValuePair<string, IEnumerable<string>>> QueryComponents
        {
            get
            {
                var parts = new List<KeyValuePair<string, List<string>>>();
                foreach (string pair in Query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    string key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                    string value = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                    int index = parts.FindIndex(p => p.Key == key);
                    if (index < 0)
                    {
                        parts.Add(new KeyValuePair<string, List<string>>(key, new List<string> { value }));
                    }
                    else
                    {
                        parts[index].Value.Add(value);
                    }
                }
                return parts.Select(p => new KeyValuePair<string, IEnumerable<string>>(p.Key, p.Value)).ToList();
            }
        }

        public Uri ToUri()
        {
            return m_builder.Uri;
        }

        public override string ToString()
        {
            return ToUri().ToString();
        }
    }
}
