/*
 * Sends one HTTP request built from a NameValueCollection and returns the response body as a
 * string. Post() form-encodes every pair through EncodeAndAddItem into a key=value&key=value
 * string. PostData then puts that string into the URL as a query (Get) or into a form body (Post),
 * as chosen by Type. The Post overloads overwrite the URL and collection fields and keep them, so
 * later calls reuse the last ones. Type defaults to Get, the enum's zero value.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using System.Web;

namespace AKUZ.Server
{
	internal class PostSubmitter
	{
		/// <summary>
		/// Type是Post还是Get
		/// </summary>
		public enum PostTypeEnum
		{
			/// <summary>
			/// Get
			/// </summary>
			Get,
			/// <summary>
			/// Post
			/// </summary>
			Post
		}

		// Fields
		private PostTypeEnum m_type;
		private string m_url = string.Empty;
		/// <summary>
		/// Starts empty, so Post() with no items sends no parameters; a null collection set through
		/// a constructor or PostItems makes Post() throw at the Count check.
		/// </summary>
		private NameValueCollection m_values = new NameValueCollection();

		// Methods
		/// <summary>
		/// 构造函数
		/// </summary>
		public PostSubmitter()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="url">目标URL.</param>
		public PostSubmitter( string url ) : this()
		{
			m_url = url;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="url">目标URL</param>
		/// <param name="values">要Post的数据</param>
		public PostSubmitter( string url , NameValueCollection values ) : this( url )
		{
			m_values = values;
		}

		/// <summary>
		/// 目标URL
		/// </summary>
		public string Url 
		{
			get
			{
				return m_url;
			}
			set
			{
				m_url = value;
			}
		}

		/// <summary>
		/// Post的数据，格式： key=value
		/// </summary>
		public NameValueCollection PostItems 
		{
			get
			{
				return m_values;
			}
			set
			{
				m_values = value;
			}
		}

		/// <summary>
		/// Post类型，Post或者Get
		/// </summary>
		public PostTypeEnum Type 
		{
			get
			{
				return m_type;
			}
			set
			{
				m_type = value;
			}
		}

		/// <summary>
		/// 执行Post或者Get操作
		/// </summary>
		public string Post()
		{
			StringBuilder parameters = new StringBuilder();

			// Items are read by position, so the parameters keep the collection's insertion order;
			// a key holding several values yields them comma-joined, e.g. key a with 1 and 2
			// becomes a=1%2c2.
			for( int i = 0 ; i < m_values.Count ; i++ )
			{
				EncodeAndAddItem( ref parameters , m_values.GetKey(i) , m_values[i] );
			}

            return PostData( m_url , parameters.ToString() );
		}

		/// <summary>
		/// 执行Post或者Get操作
		/// </summary>
		/// <param name="url">目标URL</param>
		public string Post( string url )
		{
			// The URL is stored, not just used, so later calls to Post() go to it as well.
			m_url = url;
			return Post();
		}


		/// <summary>
		/// 执行Post或者Get操作
		/// </summary>
		/// <param name="url">目标URL</param>
		/// <param name="values">Post的数据，<see cref="PostItems"/></param>
		public string Post( string url , NameValueCollection values )
		{
			m_values = values;
			return Post( url );
		}

        private string PostData( string url , string postData )
        {
            string result;
            
            // The query is appended only for Get with non-empty data, e.g. data a=1 turns URL u
            // into u?a=1; an empty Url, the default, makes the Uri constructor throw.
            HttpWebRequest webRequest=(HttpWebRequest)WebRequest.Create( new Uri(url + ( ( m_type == PostTypeEnum.Post || string.IsNullOrEmpty(postData) ) ? string.Empty : "?" + postData) ));

            webRequest.Method = m_type == PostTypeEnum.Post ? "POST" : "GET" ;
            
            webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";

            webRequest.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/vnd.ms-excel, application/msword, */*";

            webRequest.Headers.Add("Accept-Language", "en-US");
            webRequest.Headers.Add("Accept-Encoding", "gzip, deflate");
            // Decompression matches the Accept-Encoding header, so the stream read below is
            // already plain text.
            webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

            if( m_type == PostTypeEnum.Post )
            {
                // The body is percent-encoded ASCII, so its byte count equals its character count
                // and ContentLength matches what is written.
                byte[] data = Encoding.Default.GetBytes(postData);

                webRequest.ContentType = "application/x-www-form-urlencoded";

                webRequest.ContentLength = data.Length;

                using( Stream stream = webRequest.GetRequestStream() )
                {
                    stream.Write( data , 0 , data.Length );
                }
            }
            // GetResponse throws WebException for error status codes, so the caller gets an
            // exception rather than an error page.
            using( HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse() )
            {
                using( Stream stream = webResponse.GetResponseStream() )
                {
                    // The body is decoded with Encoding.Default whatever charset the server
                    // declares.
                    using( StreamReader streamReader =new StreamReader( stream , Encoding.Default) )
                    {
                        result = streamReader.ReadToEnd();
                    }
                }    
            }
            return result;
        }

        private void EncodeAndAddItem(ref StringBuilder baseRequest ,string key, string dataItem)
        {
            if(baseRequest == null) 
            {
                baseRequest = new StringBuilder();
            }
            // The separator goes only between pairs: items a=1 and b set to "x y" build a=1&b=x+y.
            if(baseRequest.Length != 0) 
            {
                baseRequest.Append("&");
            }
            baseRequest.Append(System.Web.HttpUtility.UrlEncode( key ));
            baseRequest.Append("=");
            // Keys and values are form-encoded, so '&', '=' and '+' are escaped and cannot
            // split into extra fields.
            baseRequest.Append(System.Web.HttpUtility.UrlEncode( dataItem ));
        }
	}
}
