/*
 * Turns a failed REST response into an Exception. GetExeption tries four sources in order: the
 * body parsed as Error JSON, the response's ErrorException, its ErrorMessage, and finally the
 * status code with its description. The first one present wins.
 */
using System;
using System.Collections.Generic;
using System.Text;

using RestSharp;

using LorbeZo.Registry.Serialization;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
	/// <summary>
	/// Rappresenta l'oggetto dati di errore restituito dalle chiamate ai servizi REST di Registry.
	/// </summary>
	internal class Error
	{
		public string code;

		public string message;

		public string timestamp;

		public List<SubError> subErrors;

		public class SubError
		{
			public string field;

			public string rejectedValue;

			public string message;
		}


		internal static Error FromJson(string json)
		{
			return SerializerFactory<Error>.Create(SerializerType.Json).Deserialize(json);
		}
		/// <summary>
		/// Builds one line as "code - message", then adds one "field - rejectedValue - message"
		/// line per sub-error. A null subErrors list gives only the first line.
		/// </summary>
		public string GetCompleteErrorMessage()
		{
			StringBuilder success = new StringBuilder();

			success.AppendLine(this.code + " - " + this.message);
			if (this.subErrors != null)
			{
				foreach (var sub in this.subErrors)
				{
					success.AppendLine(sub.field + " - " + sub.rejectedValue + " - " + sub.message);
				}
			}

			return success.ToString();
		}

		internal static Exception GetExeption(IRestResponse response)
		{
			Exception ex = null;
			Error error = null;
			if (!string.IsNullOrEmpty(response.Content))
			{
				// A body that is not error JSON is skipped, so the next source supplies the message.
				try
				{
					error = Error.FromJson(response.Content);
				}
				catch (Exception)
				{
					error = null;
				}
			}
			if (error != null)
			{
				ex = new Exception(error.GetCompleteErrorMessage());
			}
			else if (response.ErrorException != null)
			{
				ex = response.ErrorException;
			}
			else if (response.ErrorMessage != null)
			{
				ex = new Exception(response.ErrorMessage);
			}
			else
			{
				// This branch is reached when the body is empty or unparsable and RestSharp
				// reported no error, so only the status code and its description remain.
				ex = new Exception(response.StatusCode + " - " + response.StatusDescription);
			}
			return ex;
		}
	}


}
