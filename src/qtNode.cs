/*
 * Quadtree node holding its rectangle, four children or null on a leaf, and five per-layer
 * GameObject lists.
 */
using UnityEngine;
using System.Collections.Generic;

class qtNode
{
	private qtRect _rect;
	private qtNode[] _children;
	private List<GameObject>[] _goList;

	public qtNode(qtRect r)
	{
		_rect = r;
	}

	public qtRect rect
	{
		set{
			_rect = value;
		}

		get{
			return _rect;
		}
	}

	public qtNode[] children
	{
		get{
			return _children;
		}
		set{
			_children = value;
		}
	}

	public List<GameObject>[] goList
	{
		get{
			// Never returns null: the first read allocates all five lists, so layers 0 to 4 are
			// always valid.
			if(_goList == null)
			{
				_goList = new List<GameObject>[5];
				_goList[0] = new List<GameObject>();
				_goList[1] = new List<GameObject>();
				_goList[2] = new List<GameObject>();
				_goList[3] = new List<GameObject>();
				_goList[4] = new List<GameObject>();
			}
			return _goList;
		}
	}
}
