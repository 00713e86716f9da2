/*
 * Attaches pooled effect objects to named child nodes of a model. A load call clears earlier
 * state, reads the ModelEffectConfig for the model name, and asks SceneObjectPool for an effect
 * for each node whose name, eff1 to eff10, maps to a non-empty effect name. OnLoadEffect then maps
 * the loaded asset name back to a node name, finds that node's empty slot and parents the effect
 * there. It also applies visibility, sorting order and layer. Pending spawn ids are kept so a
 * reload or Dispose can cancel them, and isDispose sends late arrivals back to the pool.
 */
using mitevex.res;
using mitevex.util;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace mitevex.scene.ctrl
{
	public class ModelNodeCtrl : MonoBehaviour
	{
		/// <summary>
		/// Only nodes named eff1 to eff10 with a non-empty config entry get an effect.
		/// </summary>
		public GameObject[] effNodes;

		/// <summary>
		/// Maps each node to its placed effect, or to null while its effect is still loading.
		/// </summary>
		private Dictionary<GameObject, GameObject> nodeEffects;

		/// <summary>
		/// Maps an effect name to the node name that asked for it. The first node to claim a name
		/// keeps it.
		/// </summary>
		private Dictionary<string, string> assetName2NodeName;

		/// <summary>
		/// Ids returned by Spawn for requests not yet delivered. Only non-negative ids are kept.
		/// </summary>
		private List<double> listenIds;

		private string modelName = string.Empty;

		private Config2.ModelEffectConfig cfg;

		private int targetLayer;

		/// <summary>
		/// An order of 0 leaves the renderers' sorting order unchanged.
		/// </summary>
		private int targetOrder;

		/// <summary>
		/// Remembered so effects that arrive after Show or Hide get the same active state.
		/// </summary>
		private bool needShow = true;

		/// <summary>
		/// Set by Dispose and cleared by each load. While set, every delivered effect goes straight
		/// back to the pool.
		/// </summary>
		private bool isDispose;

		private void Start()
		{
		}

		private void Update()
		{
		}

		public void LoadNodeEffectByLayerAndOrder(string n, int layer, int order)
		{
			this.targetOrder = order;
			this.targetLayer = layer;
			this.LoadNodeEffectFun(n);
		}

		public void LoadNodeEffectByLayer(string n, int layer)
		{
			this.targetOrder = 0;
			this.targetLayer = layer;
			this.LoadNodeEffectFun(n);
		}

		/// <summary>
		/// Uses layer 26 and leaves sorting order alone.
		/// </summary>
		public void LoadNodeEffect(string n)
		{
			this.targetOrder = 0;
			this.targetLayer = 26;
			this.LoadNodeEffectFun(n);
		}

		private void LoadNodeEffectFun(string n)
		{
			// Pending spawn ids are passed to RemoveSpawn, placed effects go back to the pool and
			// all state is cleared before the new model is set up.
			this.RemoveAllListen();
			this.DelAllNodeEffect();
			this.ResetData();
			// Lets callbacks be accepted again after an earlier Dispose.
			this.isDispose = false;
			this.modelName = n;
			// With an empty name the controller stays cleared and loads nothing.
			if (string.IsNullOrEmpty(this.modelName))
			{
				return;
			}
			if (this.effNodes == null || this.effNodes.Length == 0)
			{
				return;
			}
			this.cfg = Config2.ConfigAsset2.Instance.GetById<Config2.ModelEffectConfig>(this.modelName);
			if (this.cfg == null)
			{
				return;
			}
			for (int i = 0; i < this.effNodes.Length; i++)
			{
				this.AddOneNodeEffectRequire(this.effNodes[i]);
			}
		}

		/// <summary>
		/// Returns placed effects to the pool and removes their entries. Keys are gathered first
		/// because a dictionary cannot change while it is being iterated. Entries that are still
		/// loading (null) are kept.
		/// </summary>
		public void DelAllNodeEffect()
		{
			if (this.nodeEffects == null || this.nodeEffects.Count == 0)
			{
				return;
			}
			List<GameObject> list = new List<GameObject>();
			foreach (KeyValuePair<GameObject, GameObject> nodeEffect in this.nodeEffects)
			{
				if (!(nodeEffect.Value == null))
				{
					SceneObjectPool.Instance.Despawn(nodeEffect.Value);
					list.Add(nodeEffect.Key);
				}
			}
			if (list.Count > 0)
			{
				for (int i = 0; i < list.Count; i++)
				{
					if (this.nodeEffects.ContainsKey(list[i]))
					{
						this.nodeEffects.Remove(list[i]);
					}
				}
			}
		}

		/// <summary>
		/// Sets the flag even when nothing is loaded yet, so later arrivals come in active.
		/// </summary>
		public void ShowNodeEffect()
		{
			this.needShow = true;
			if (this.nodeEffects == null || this.nodeEffects.Count == 0)
			{
				return;
			}
			foreach (KeyValuePair<GameObject, GameObject> nodeEffect in this.nodeEffects)
			{
				if (!(nodeEffect.Value == null))
				{
					nodeEffect.Value.SetActive(true);
				}
			}
		}

		public void HideNodeEffect()
		{
			this.needShow = false;
			if (this.nodeEffects == null || this.nodeEffects.Count == 0)
			{
				return;
			}
			foreach (KeyValuePair<GameObject, GameObject> nodeEffect in this.nodeEffects)
			{
				if (!(nodeEffect.Value == null))
				{
					nodeEffect.Value.SetActive(false);
				}
			}
		}

		/// <summary>
		/// Same clean-up as a reload, but also marks the controller disposed.
		/// </summary>
		public void Dispose()
		{
			this.RemoveAllListen();
			this.DelAllNodeEffect();
			this.ResetData();
			this.isDispose = true;
		}

		/// <summary>
		/// Example: node "eff3" with cfg.eff3 "Fire" requests "fx/fire.unity3d" with the asset name
		/// "Fire". If the node is already tracked, its current effect is despawned and its slot
		/// reset to null before the new request.
		/// </summary>
		private void AddOneNodeEffectRequire(GameObject go)
		{
			string effectName = this.GetEffectName(go.name);
			if (string.IsNullOrEmpty(effectName))
			{
				return;
			}
			this.Add2EffectNameDict(effectName, go.name);
			if (this.nodeEffects == null)
			{
				this.nodeEffects = new Dictionary<GameObject, GameObject>();
			}
			if (this.nodeEffects.ContainsKey(go))
			{
				if (this.nodeEffects[go] != null)
				{
					SceneObjectPool.Instance.Despawn(this.nodeEffects[go]);
					this.nodeEffects[go] = null;
				}
			}
			else
			{
				this.nodeEffects.Add(go, null);
			}
			string assetPath = StringTools.AppendString("fx/", effectName.ToLower(), ".unity3d");
			// A negative id is not stored, so it cannot be cancelled later.
			double listenId = SceneObjectPool.Instance.Spawn(assetPath, effectName, this.OnLoadEffect);
			if (listenId >= 0.0)
			{
				this.Add2ListenIds(listenId);
			}
		}

		private void Add2ListenIds(double listenId)
		{
			if (this.listenIds == null)
			{
				this.listenIds = new List<double>();
			}
			this.listenIds.Add(listenId);
		}

		/// <summary>
		/// If two nodes use the same effect name, only the first node's name is kept.
		/// </summary>
		private void Add2EffectNameDict(string effectName, string nodeName)
		{
			if (this.assetName2NodeName == null)
			{
				this.assetName2NodeName = new Dictionary<string, string>();
			}
			if (!this.assetName2NodeName.ContainsKey(effectName))
			{
				this.assetName2NodeName.Add(effectName, nodeName);
			}
		}

		/// <summary>
		/// Any other node name, or a missing config, gives an empty string, and that node is
		/// skipped.
		/// </summary>
		private string GetEffectName(string effNodeName)
		{
			if (this.cfg == null)
			{
				return string.Empty;
			}
			string result = string.Empty;
			switch (effNodeName)
			{
			case "eff1":
				result = this.cfg.eff1;
				break;
			case "eff2":
				result = this.cfg.eff2;
				break;
			case "eff3":
				result = this.cfg.eff3;
				break;
			case "eff4":
				result = this.cfg.eff4;
				break;
			case "eff5":
				result = this.cfg.eff5;
				break;
			case "eff6":
				result = this.cfg.eff6;
				break;
			case "eff7":
				result = this.cfg.eff7;
				break;
			case "eff8":
				result = this.cfg.eff8;
				break;
			case "eff9":
				result = this.cfg.eff9;
				break;
			case "eff10":
				result = this.cfg.eff10;
				break;
			}
			return result;
		}

		/// <summary>
		/// Expects param[0] to be the asset name and param[1] the boxed double listen id.
		/// </summary>
		private void OnLoadEffect(GameObject obj, object[] param)
		{
			if (this.isDispose)
			{
				SceneObjectPool.Instance.Despawn(obj);
				return;
			}
			string assetName = param[0] as string;
			double listenId = (double)param[1];
			this.RemoveListenId(listenId);
			// If no empty slot matches, for example after a reload or when the slot is already
			// filled, the effect is returned to the pool.
			GameObject freeNodeGO = this.GetFreeNodeGO(assetName);
			if (freeNodeGO == null)
			{
				SceneObjectPool.Instance.Despawn(obj);
				return;
			}
			this.AddEffect2Node(freeNodeGO, obj);
		}

		private void RemoveListenId(double listenId)
		{
			if (this.listenIds == null || this.listenIds.Count == 0)
			{
				return;
			}
			int idx = this.listenIds.IndexOf(listenId);
			if (idx >= 0)
			{
				this.listenIds.RemoveAt(idx);
			}
		}

		/// <summary>
		/// An effect for a node that is no longer tracked goes back to the pool. An effect already
		/// in the slot is replaced and despawned.
		/// </summary>
		private void AddEffect2Node(GameObject node, GameObject eff)
		{
			if (this.nodeEffects == null || this.nodeEffects.Count == 0)
			{
				SceneObjectPool.Instance.Despawn(eff);
				return;
			}
			if (!this.nodeEffects.ContainsKey(node))
			{
				SceneObjectPool.Instance.Despawn(eff);
				return;
			}
			if (this.nodeEffects[node] != null)
			{
				SceneObjectPool.Instance.Despawn(this.nodeEffects[node]);
			}
			this.nodeEffects[node] = eff;
			eff.transform.SetParent(node.transform);
			if (this.needShow)
			{
				eff.SetActive(true);
			}
			else
			{
				eff.SetActive(false);
			}
			if (this.targetOrder != 0)
			{
				this.SetOrder(eff, this.targetOrder);
			}
			GameObjectUtil.ChangeLayers(eff, this.targetLayer);
			// Places the effect at the node's origin with no rotation and unit scale, after it has
			// been parented.
			this.ResetEffTrans(eff.transform);
		}

		private void ResetEffTrans(Transform ts)
		{
			ts.localPosition = default(Vector3);
			ts.localRotation = Quaternion.identity;
			ts.localScale = Vector3.one;
		}

		/// <summary>
		/// Returns the first tracked node in dictionary order whose name matches and whose slot is
		/// empty. Destroyed nodes are skipped.
		/// </summary>
		private GameObject GetFreeNodeGO(string assetName)
		{
			if (this.assetName2NodeName == null || !this.assetName2NodeName.ContainsKey(assetName))
			{
				return null;
			}
			string nodeName = this.assetName2NodeName[assetName];
			GameObject result = null;
			foreach (KeyValuePair<GameObject, GameObject> nodeEffect in this.nodeEffects)
			{
				if (!(nodeEffect.Key == null) && nodeEffect.Key.name == nodeName && nodeEffect.Value == null)
				{
					result = nodeEffect.Key;
					break;
				}
			}
			return result;
		}

		private void SetOrder(GameObject go, int order)
		{
			// Includes renderers on inactive children, so hidden parts also get the order.
			Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
			int i = 0;
			int count = renderers.Length;
			while (i < count)
			{
				renderers[i].sortingOrder = order;
				i++;
			}
		}

		/// <summary>
		/// Cancels every pending request in the pool, then drops the list.
		/// </summary>
		private void RemoveAllListen()
		{
			if (this.listenIds != null && this.listenIds.Count > 0)
			{
				for (int i = 0; i < this.listenIds.Count; i++)
				{
					SceneObjectPool.Instance.RemoveSpawn(this.listenIds[i]);
				}
			}
			this.listenIds = null;
		}

		/// <summary>
		/// Only drops references, without despawning; callers run DelAllNodeEffect first. The
		/// target layer and order, and isDispose, are left as they are.
		/// </summary>
		private void ResetData()
		{
			this.nodeEffects = null;
			this.assetName2NodeName = null;
			this.listenIds = null;
			this.modelName = string.Empty;
			this.cfg = null;
			this.needShow = true;
		}
	}
}
