/*
 * Base of the API requests: `Url` is the query part (and the cache key), `GetRequestUrl` adds the
 * server and the device parameters. A reply, from cache or network, is deserialized into TRoot; a
 * reply whose error code is set goes to `failure`, any other hands `GetData` to `success`. Cache
 * replies are delivered synchronously, so a caller of Api.TryLoadFromCache sees the data before it
 * returns. A network failure, or a reply that is no TRoot, gives `failure` an Error with a message.
 */
using System;
using Newtonsoft.Json;

namespace NewsApp
{
	public abstract class GenericApiRequest<TRoot, TData> : IApiRequest
	{
		readonly Action<TData> _success;
		readonly Action<Error> _failure;

		protected GenericApiRequest(Action<TData> success, Action<Error> failure)
		{
			_success = success;
			_failure = failure;
		}

		public abstract string Url { get; }

		public virtual string GetRequestUrl(string server)
		{
			return Api.GetRequestUrl(server, Url);
		}

		protected abstract TData GetData(TRoot root);

		protected abstract DateTime? GetTimestamp(TRoot root);

		protected abstract Error GetError(TRoot root);

		protected abstract int? GetChangeFlag(TRoot root);

		public void OnCacheSuccess(string response)
		{
			Deliver(response);
		}

		public void OnNetworkSuccess(string response)
		{
			Deliver(response);
		}

		public void OnNetworkFailure()
		{
			_failure?.Invoke(new Error { Url = Url, Message = "Network error" });
		}

		void Deliver(string response)
		{
			TRoot root;
			Error error;
			try
			{
				root = JsonConvert.DeserializeObject<TRoot>(response);
				error = root == null ? null : GetError(root);
			}
			catch (Exception e)
			{
				_failure?.Invoke(new Error { Url = Url, Message = e.Message });
				return;
			}

			if (error != null && error.Code != ErrorCode.NoError)
				_failure?.Invoke(error);
			else
				_success?.Invoke(GetData(root));
		}
	}
}
