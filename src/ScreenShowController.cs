using System.Collections.Generic;
using mitevex.scene.view;

/// <summary>
/// Show slots for other players' models: at most GameQualityCtrl.screenCurCount (0 = no limit)
/// hold a shown model at once.
/// </summary>
public class ScreenShowController
{
	private static ScreenShowController _instance;
	private List<ScreenShowRes> shown = new List<ScreenShowRes>();

	public static ScreenShowController Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ScreenShowController();
			}
			return _instance;
		}
	}

	/// <summary>
	/// The player's slot (prev, or a new one), shown when it holds a place or one is free.
	/// </summary>
	public object TryGetResource(ScreenShowRes prev, uint id)
	{
		ScreenShowRes res = prev != null ? prev : new ScreenShowRes();
		if (!shown.Contains(res) && (GameQualityCtrl.screenCurCount <= 0 || shown.Count < GameQualityCtrl.screenCurCount))
		{
			shown.Add(res);
		}
		res.show = shown.Contains(res);
		return res;
	}

	public void Release(ScreenShowRes res)
	{
		shown.Remove(res);
	}
}

public class ScreenShowRes
{
	public bool show;
	private Player player;

	public void SetPlayer(Player player)
	{
		this.player = player;
	}

	public void ShowModel()
	{
		if (player != null)
		{
			player.ShowModel(show);
		}
	}

	public void Release()
	{
		ScreenShowController.Instance.Release(this);
		show = false;
		player = null;
	}
}
