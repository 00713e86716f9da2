/*
 * Divides a rectangle of the XZ plane into a quadtree whose leaves are at most gridSize wide, and
 * files GameObjects, on one of five layers, in the leaf under them. Init must run first, and
 * AddGameObject files and deactivates objects. Each Update centres a square window per layer on
 * the followed object's leaf, hides the objects of the previous white lists, refills the lists
 * with leaves overlapping each window and activates their objects. _node, _rect, _pos and similar
 * fields are scratch values shared by the methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class QuadTree {
	private qtNode root;
	
	//定义探测器
	private qtNode[] focusLeaf;
	private qtNode focusLeafPrev;
	private List<qtNode> allList;
	private List<qtNode>[] whiteListArray;
	private List<qtNode>[] blackListArray;
	private int gridSize;

	/// <summary>
	/// Side of each layer's square focus window in world units; 0 turns that layer off.
	/// </summary>
	private int[] exploreSize;

	private qtRect _rect;
	private Vector2 _pos;
	private float _x;
	private float _y;
	private float _width;
	private float _height;
	private GameObject _go;
	private qtNode _node;

	private bool _bx;
	private bool _by;

	public QuadTree(){}

	/// <summary>
	/// lt needs the smaller x and the larger z, as y is the top edge: lt (0,0,100) and rb (100,0,0)
	/// give x 0, y 100, width and height 100. Explore sizes past five are dropped; missing ones
	/// stay 0.
	/// </summary>
	public void Init(Vector3 _ltPos, Vector3 _rbPos, int _gridSize, int[] _exploreSize)
	{
		gridSize = _gridSize;
		exploreSize = new int[5];
		if(_exploreSize != null)
			System.Array.Copy(_exploreSize, exploreSize, Mathf.Min(5, _exploreSize.Length));
		allList = new List<qtNode>();

		whiteListArray = new List<qtNode>[5];
		for(int i=0; i<5; ++i)
		{
			whiteListArray[i] = new List<qtNode>();
		}

		blackListArray = new List<qtNode>[5];
		for(int i=0; i<5; ++i)
		{
			blackListArray[i] = new List<qtNode>();
		}

		_rect = new qtRect(_ltPos.x, _ltPos.z, _rbPos.x - _ltPos.x, _ltPos.z - _rbPos.z);
		root = new qtNode(_rect);

		focusLeaf = new qtNode[5];
		for(int i=0; i<5; ++i)
		{
			focusLeaf[i] = new qtNode(new qtRect(0,0,_gridSize, _gridSize));
		}
		focusLeafPrev = new qtNode(new qtRect(0,0,_gridSize, _gridSize));
		CreateQuadTree(ref root);
	}

	/// <summary>
	/// Keeps the array itself rather than a copy; Update and UpdateFocus read indices 0 to 4, so it
	/// needs at least five entries.
	/// </summary>
	public void SetExplore(int[] explores)
	{
		exploreSize = explores;
	}
	
	private void CreateQuadTree(ref qtNode node)
	{
		// Only width decides the split: with width 100 and gridSize 20 it halves to 50, 25 and
		// then 12.5, giving 64 leaves.
		if(node.rect.width <= gridSize){
			return;
		}
		
		//递归分割
        _rect = node.rect;
        _x = _rect.x;
        _y = _rect.y;
        _width = _rect.width / 2f;
        _height = _rect.height / 2f;
		node.children = new qtNode[4];
        // Clockwise from top-left: 0 top-left, 1 top-right, 2 bottom-right, 3 bottom-left.
        node.children[0] = new qtNode(new qtRect(_x,_y,_width,_height));
        node.children[1] = new qtNode(new qtRect(_x + _width,_y,_width,_height));
        node.children[2] = new qtNode(new qtRect(_x + _width,_y - _height,_width,_height));
        node.children[3] = new qtNode(new qtRect(_x,_y - _height,_width,_height));

		CreateQuadTree(ref node.children[0]);
		CreateQuadTree(ref node.children[1]);
		CreateQuadTree(ref node.children[2]);
		CreateQuadTree(ref node.children[3]);
	}

	//pos 是节点所在位置
	public void AddGameObject(GameObject go, int layerIndex)
	{
		// Objects with no leaf are only warned about and stay active; filed ones stay inactive
		// until a window reaches their leaf. layerIndex must be 0 to 4.
		_go = go;
        _pos = new Vector2( go.transform.position.x, go.transform.position.z);
        _node = GetLeafByPos(root, _pos);
		if(_node == null){
			Debug.LogWarning("can not put into quadTree");
			return;
		}

		_node.goList[layerIndex].Add(_go);
		go.SetActive(false);
		//隐藏这个节点
	}

	//查找所在的节点
	private qtNode GetLeafByPos(qtNode node, Vector2 pos)
	{
		// Bounds are strict: with root x 0 to 100, a point at x 50 fits neither child 0 nor child
		// 1, so the error is logged and null returned.
		if(!node.rect.IsPointIn(pos))
			return null;
		if(node.children == null)
		        return node;
		for(int i=0; i<4; ++i)
		{
			_node = GetLeafByPos(node.children[i], pos);
			if(_node != null) return _node;
		}

		Debug.LogError("Dont fuck me-=-pos:" + pos);
        return null;
	}

    private bool Overlap(Rect r1, Rect r2)
    {
        _bx = false;
        _by = false;

        if (r1.x > r2.x)
        {
            if (r1.x > r2.x + r2.width)
            {
                _bx = false;
            }
            else
            {
                _bx = true;
            }
        }
        else
        {
            if (r2.x > r1.x + r1.width)
            {
                _bx = false;
            }
            else
            {
                _bx = true;
            }
        }

        if (r1.y > r2.y)
        {
            if (r2.y > r1.y + r1.height)
            {
                _by = true;
            }
            else
            {
                _by = false;
            }
        }
        else
        {
            if (r1.y > r2.y + r2.height)
            {
                _by = true;
            }
            else
            {
                _by = false;
            }
        }

        if (_bx && _by)
        {
            return true;
        }

        return false;
    }

	private void FillListByRect(qtNode node, qtRect rect, int layer)
	{
        // Overlap includes shared edges, so leaves that only touch the window are also collected.
        if (node.rect.IsOverlap(rect)) 
        {
			if(node.children == null)
			{
				whiteListArray[layer].Add(node);
            }
           	else
			{
				FillListByRect(node.children[0], rect, layer);
				FillListByRect(node.children[1], rect, layer);
				FillListByRect(node.children[2], rect, layer);
				FillListByRect(node.children[3], rect, layer);
			}
        }
    }
	
	public void Update(GameObject go)
	{
        UpdateFocus(go);

		focusLeafPrev.rect = focusLeaf[0].rect;
		// Hiding before clearing turns off objects of leaves that left the window; objects still
		// inside are switched off and on again in the same call.
		HideWhiteList();

		for(int i=0; i<5; ++i)
		{
			whiteListArray[i].Clear();
		}

        for (int layer = 0; layer < 5; ++layer)
        {
			// Layers with size 0 get no leaves, so their objects stay hidden after the hide above.
			if(exploreSize[layer] == 0)
				continue;
            FillListByRect(root, focusLeaf[layer].rect, layer);
        }

		ShowWhiteList();
	}

    private void UpdateFocus(GameObject go)
    {
       	for(int i=0; i<5; ++i)
       	{
       		// Stops at the first layer of size 0 or when the object lies in no leaf; later windows
       		// keep their old rects.
       		if(exploreSize[i] == 0)
		   		break;
		   	_go = go;
		   	_pos = new Vector2(_go.transform.position.x, _go.transform.position.z);
		   	_node = GetLeafByPos(root, _pos);
		   	if(_node == null)
			   	break;

		   	// Centres the window on the leaf, so it moves in leaf steps: leaf x 25, y 75, width
		   	// 12.5 and size 30 give x 16.25, y 83.75. Integer halving puts odd sizes half a unit
		   	// off centre.
		   	_x = _node.rect.x + _node.rect.width/2f - exploreSize[i]/2;
		   	_y = _node.rect.y - _node.rect.height/2f + exploreSize[i]/2;
		   	focusLeaf[i].rect = new qtRect(_x, _y, exploreSize[i],exploreSize[i]);
       	}
    }

	private void HideWhiteList()
	{
		for(int i=0; i<5; ++i)
		{
			// Layer i toggles only the objects each leaf holds for layer i.
			int l = whiteListArray[i].Count;
			for(int j = 0; j < l; ++j)
			{
				if(whiteListArray[i][j].goList == null)
					continue;
				int l1 = whiteListArray[i][j].goList[i].Count;
				for(int k = 0; k < l1; ++k)
				{
					whiteListArray[i][j].goList[i][k].SetActive(false);	
				}
					
			}
		}
	}

	private void ShowWhiteList()
	{
		for(int i=0; i<5; ++i)
		{
			int l = whiteListArray[i].Count;
			for(int j = 0; j < l; ++j)
			{
				if(whiteListArray[i][j].goList == null)
					continue;
				int l1 = whiteListArray[i][j].goList[i].Count;
				for(int k = 0; k < l1; ++k)
				{
					whiteListArray[i][j].goList[i][k].SetActive(true);	
				}	
			}
		}
	}

	private void HideBlackList()
	{    
		for(int i=0; i<5; ++i)
		{
				
			blackListArray[i].RemoveAll(item=>whiteListArray[i].Contains(item));
			int l = blackListArray[i].Count;
			for(int j = 0; j < l; ++j)
			{
				if(blackListArray[i][j].goList == null)
					continue;
				int l1 = blackListArray[i][j].goList[i].Count;
				for(int k = 0; k < l1; ++k)
				{
					blackListArray[i][j].goList[i][k].SetActive(false);	
				}	
			}
			blackListArray[i].Clear();
			blackListArray[i].AddRange(whiteListArray[i]);
		}
	}

	public void DrawWhite()
	{
		qtRect rc;
		// Outlines at height 0: allList in white, the layer-0 window in blue, the root in red.
		for(int i=0; i<allList.Count; ++i)
		{
			rc = allList[i].rect;
			Debug.DrawLine(new Vector3(rc.x,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y));
			Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y - rc.height));
			Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y - rc.height));
			Debug.DrawLine(new Vector3(rc.x,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y));
		}

		rc = focusLeaf[0].rect;
        Debug.DrawLine(new Vector3(rc.x,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y), Color.blue);
        Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y - rc.height), Color.blue);
        Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y - rc.height), Color.blue);
        Debug.DrawLine(new Vector3(rc.x,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y), Color.blue);


		rc = root.rect;
        Debug.DrawLine(new Vector3(rc.x,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y), Color.red);
        Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y), new Vector3(rc.x + rc.width,0,rc.y - rc.height), Color.red);
        Debug.DrawLine(new Vector3(rc.x + rc.width,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y - rc.height), Color.red);
        Debug.DrawLine(new Vector3(rc.x,0,rc.y - rc.height), new Vector3(rc.x,0,rc.y), Color.red);
	}
}
