/*
 * Sends a local file's bytes in one blocking HTTP POST to an endpoint named after the runtime
 * class, then writes the reply body to the target file or throws PeldaNoException on a non-success
 * status.
 */
using System.IO;
using System.Net.Http;

namespace PeldaNo
{
	/// <summary>A conversion request to the PeldaNo server.</summary>
	public class SourceEntity
	{
		private static readonly HttpClient _client = new HttpClient();
		private readonly int _apiKey;

		public string ServerUrl { get; set; } = "http://localhost:8000/";

		public SourceEntity(int apiKey)
		{
			_apiKey = apiKey;
		}
		public SourceEntity()
		{
		}

		public void Convert(string sourceFile, string targetFile)
		{
			var response = _client.PostAsync(ServerUrl + GetType().Name + "?ApiKey=" + _apiKey, new ByteArrayContent(File.ReadAllBytes(sourceFile))).Result;
			if (!response.IsSuccessStatusCode)
				throw new PeldaNoException(response.StatusCode, response.ReasonPhrase);
			File.WriteAllBytes(targetFile, response.Content.ReadAsByteArrayAsync().Result);
		}
	}
}
