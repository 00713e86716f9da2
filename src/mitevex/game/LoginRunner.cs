using UnityEngine;

namespace mitevex.game
{
	/// <summary>
	/// Runs LoginMgr's requests: "server.request_url" fetches the URL list; a good list brings the
	/// recent and recommended servers; when they are in, the game is entered on the chosen server.
	/// With a channel SDK its login sends "server.request_url"; without one, Start does.
	/// </summary>
	public class LoginRunner : MonoBehaviour
	{
		private double requestId, resultId, listId;

		void Awake()
		{
			requestId = EventDispatcher.AddEventListener("server.request_url", onRequestUrl);
			resultId = EventDispatcher.AddEventListener("GET_ALL_URL_RESULT", onUrlResult);
			listId = EventDispatcher.AddEventListener("RequestServiceList", onServiceList);
		}

		void Start()
		{
			if (!AppConfig.useSDK)
			{
				EventDispatcher.DispatchEvent("server.request_url");
			}
		}

		void onRequestUrl(params object[] arg)
		{
			StartCoroutine(LoginMgr.Instance.GetAllUrl());
		}

		void onUrlResult(params object[] arg)
		{
			if ((int)arg[0] != 0)
			{
				return;
			}
			StartCoroutine(LoginMgr.Instance.GetLastLoginSer(PlayerPrefs.GetString("uid")));
			StartCoroutine(LoginMgr.Instance.RequestSerList());
		}

		void onServiceList(params object[] arg)
		{
			LoginMgr.Instance.OnEnterGame();
		}

		void OnDestroy()
		{
			EventDispatcher.RemoveEventListener("server.request_url", requestId);
			EventDispatcher.RemoveEventListener("GET_ALL_URL_RESULT", resultId);
			EventDispatcher.RemoveEventListener("RequestServiceList", listId);
		}
	}
}
