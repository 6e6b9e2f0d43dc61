/*
 * Wraps an HTTP response in an exception, keeping its status code and the response itself, and for
 * non-success statuses tries to read the body as an error model.
 */
using System;
using System.Net;
using System.Net.Http;

namespace Dravonix.Desktop
{
	public class APIException : Exception {

		Models.ExceptionModel _ApiExceptionModel;
		HttpStatusCode _StatusCode { get; set; }
		HttpResponseMessage _ResponseMessage { get; set; }
		public APIException(string Message, HttpResponseMessage msg) : base(Message)
		{
			this._StatusCode = msg.StatusCode;
			this._ResponseMessage = msg;

			if (!msg.IsSuccessStatusCode)
			{
				try
				{
					var task = msg.Content.ReadAsAsync<Models.ExceptionModel>();
					// Reading Result blocks the constructor until the body has been read and
					// parsed.
					_ApiExceptionModel = task.Result;
				}
				catch (Exception)
				{
					// A body that can't be read or parsed leaves the model null instead of
					// throwing, as does any success status.
					_ApiExceptionModel = null;
				}
			}
		}
		public Models.ExceptionModel ApiExceptionModel { get { return _ApiExceptionModel; } }
		public HttpStatusCode StatusCode { get { return _StatusCode; } }
		public HttpResponseMessage ResponseMessage { get { return _ResponseMessage; } }
	}

}
