/*
 * Splits a rectangular scene area into square cells and shows or hides up to five groups of scene
 * objects by changing their layers as a tracked position moves across the cells. CreateGrid
 * buckets each group's children by cell, records their original layers and parks them all on layer
 * 24. Groups carrying a DynamicStub also get their stubs bucketed into coarser blocks that are
 * loaded on demand. Each Refresh call pushes the next first-load prefab name and starts at most
 * one queued asset load; when the cell has changed, it also loads nearby blocks, restores layers
 * inside each group's radius and re-parks the ring just outside it. Asset callbacks arrive in
 * OnLoadAsset, which places instances into the fine grid and ends the initial load phase.
 * CreateGrid must run before Refresh or SetExplore, since they use the arrays it allocates.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using mitevex.util;
using mitevex.res;
using mitevex;
using mitevex.view.widget;
public class WidgetClip
{
    #region 内部对象
	/// <summary>
	/// One fine cell. For each of the five groups it holds the objects lying in the cell and, at
	/// the same list positions, the layers they had before being hidden; inner lists are created
	/// lazily and stay null for groups with nothing in the cell.
	/// </summary>
	public class gridNode
	{
		public List < GameObject >[] goList{
			get;
			set;
		}
		public List < int >[] origLayer;
		public gridNode ()
		{
			goList = new List < GameObject >[5];
			origLayer = new List < int >[5];
		}
	}
    #endregion

    #region 成员变量

    /// <summary>
    /// initRow and initCol are the cell of the role's start position; during the initial phase only
    /// stubs within a group's radius of this cell are loaded at once.
    /// </summary>
    private int initRow = -1;

    private int initCol = -1;

    private List<gridNode> gridList;

    /// <summary>
    /// Per group, maps block index to stub block, where the index is blockRow * stubColCnts[group]
    /// + blockCol. An entry is null for a group without DynamicStub, and the whole list is null
    /// when no group has one.
    /// </summary>
    private List<Dictionary<int,StubGridNode>> stubGridList;

    private int gridSize;

    /// <summary>
    /// Grid origin: x of the left-top marker and z of the right-bottom marker, so rows grow along z
    /// and columns along x from that corner.
    /// </summary>
    private Vector3 offset;

    private GameObject[] widgetGroup;

    /// <summary>
    /// Per group, the visibility radius in cells, which is also the side length in cells of that
    /// group's load blocks; zero disables the group in Show, Hide and Load.
    /// </summary>
    private int[] exploreArray;

    /// <summary>
    /// startLn through endCol are scratch bounds shared by Show, Hide and ClearGrid.
    /// </summary>
    private int startLn;

    private int startCol;

    private int endLn;

    private int endCol;

    /// <summary>
    /// Cell of the last Refresh that went on to Load, Show and Hide; int.MaxValue forces the next
    /// Refresh through.
    /// </summary>
    private int prevLn;

    private int prevCol;

    private int lnSum;

    private int colSum;

    private Vector3 _pos;

    private gridNode _node;

    private List < GameObject > _goList;

    /// <summary>
    /// Asset loads waiting for checkLoad, which starts at most one per Refresh.
    /// </summary>
    private Queue<LoadItem> toLoad = new Queue<LoadItem>();
    #endregion

    /// <summary>
    /// Cell of the last Load, kept apart from prevLn and prevCol so CreateGrid can reset those
    /// without blocks being requested again.
    /// </summary>
    private int prevLoadCol = -1;

    private int prevLoadRow = -1;

    /// <summary>
    /// 检查最初一批下载的资源
    /// </summary>
    private List<string> checkDownList;

    /// <summary>
    /// 当前检查位置
    /// </summary>
    private int curCheckPos = 0;

    /// <summary>
    /// 不同分类的格子数量
    /// </summary>
    private int[] stubColCnts;

    private int[] stubRowCnts;

    //是否初始化加载中,期间直接加载所有模型
    private bool bInit;

    /// <summary>
    /// Immediate loads started during the initial phase whose callbacks have not yet arrived;
    /// reaching zero ends the phase.
    /// </summary>
    private int initLoadCnt = 0;
    /// <summary>
    /// Bundle names with a load in flight, so checkLoad never requests the same bundle twice at
    /// once.
    /// </summary>
    private Dictionary<string,bool> loadingDict = new Dictionary<string, bool>();

    private const int MAX_LOAD_CNT = 5;
     //检查格子加载
    private const float MAX_WAIT_LOAD_TIME = 10f;

    /// <summary>
    /// Queued loads counted as in flight, decremented by OnLoadAsset outside the initial phase;
    /// prevLoadTm is the time checkLoad last got past its limit check.
    /// </summary>
    private int loadingCnt;
    private float prevLoadTm = 0;

    /// <summary>
    /// Builds the fine grid, buckets every group's children and stubs, then either finishes at once
    /// or starts the initial load around the role's position. lt and rb mark the left-top and
    /// right-bottom corners; _widgetGroup and _explore need at least five entries.
    /// </summary>
    public void CreateGrid (GameObject lt, GameObject rb, int _gridSize, GameObject[] _widgetGroup, int[] _explore)
    {
		gridSize = _gridSize;
		exploreArray = new int[5];
        stubColCnts = new int[5];
        stubRowCnts = new int[5];
		for (int idx=0; idx<5; idx++) {
			exploreArray[idx] = _explore[idx];
            stubColCnts[idx] = 0;
            stubRowCnts[idx] = 0;
		}
        checkDownList = new List<string>();
        curCheckPos = 0;
		offset = new Vector3 (lt.transform.position.x, 0, rb.transform.position.z);
        gridNode node;
        // The cast happens before the integer division. Example: lt.z 100, rb.z 0, gridSize 20
        // gives 100 / 20 + 1 = 6 rows, numbered 0 to 5.
        lnSum = (int)(lt.transform.position.z - rb.transform.position.z) / gridSize + 1;
        colSum = (int)(rb.transform.position.x - lt.transform.position.x) / gridSize + 1;

        //计算加载格子
        for (int idx = 0; idx < 5; ++idx)
        {
            if (exploreArray[idx] > 0)
            {
                // Block counts round up so a partial block at the edge still counts. Example: 6
                // columns with radius 4 gives ceil(1.5) = 2 block columns.
                stubColCnts[idx] = Mathf.CeilToInt((float)colSum / exploreArray[idx]);
                stubRowCnts[idx] = Mathf.CeilToInt((float)lnSum / exploreArray[idx]);
            }
            else
            {
                stubColCnts[idx] = 0;
                stubRowCnts[idx] = 0;
            }
        }

		// Cells are stored row by row, so cell (row, col) sits at row * colSum + col.
		gridList = new List<gridNode> ();
        for (int i = 0; i < lnSum; i++) {
            for (int k = 0; k < colSum; k++) {
                node = new gridNode ();
                gridList.Add (node);
            }
        }

        //初始分批下载
        stubGridList = new List<Dictionary<int, StubGridNode>>();
        bool isDynamicStubScene = false;
		widgetGroup = new GameObject[5];
		for (int k=0; k<5; k++) {
			widgetGroup[k] = _widgetGroup[k];
            if (widgetGroup[k] == null)
            {
                stubGridList.Add(null);
                continue;
            }
            //低内存版
            if (AppConfig.isLowMemroy && widgetGroup[k].name == "MapEffect")
            {
                widgetGroup[k] = null;
                stubGridList.Add(null);
                continue;
            }

            // An exception while processing a group is logged and ends work on that group only;
            // groups already processed keep their cells.
            try
            {
                int tmpColCnt = stubColCnts[k];
                DynamicStub dynamicStub = widgetGroup[k].GetComponent<DynamicStub>();
                if (dynamicStub != null)
                {
                    isDynamicStubScene = true;
                    //存储动态格子化资源，加载后移除
                    Dictionary<int, StubGridNode> tmpDic = new Dictionary<int, StubGridNode>();
                    stubGridList.Add(tmpDic);

                    for (int idx = 0; idx < dynamicStub.stubs.Length; ++idx)
                    {
                        _pos = dynamicStub.stubs[idx].pos;
                        // The stub's cell uses the same arithmetic as for children, and dividing
                        // it by the radius gives its block. Example: radius 4, stub in cell row 9,
                        // column 2, with 2 block columns lands in block (2, 0), index 2 * 2 + 0 =
                        // 4.
                        int tmpLn = (int)(_pos.z - offset.z) / gridSize;
                        int tmpCol = (int)(_pos.x - offset.x) / gridSize;
                        // Each stub is reset to INIT and given the group as parent before it goes
                        // into a block.
                        dynamicStub.stubs[idx].state = DynamicStub.StubState.INIT;
                        dynamicStub.stubs[idx].parent = widgetGroup[k].transform;

                        int exploreIdx = tmpLn / exploreArray[k];
                        int colIdx = tmpCol / exploreArray[k];
                        int index = exploreIdx * tmpColCnt + colIdx;
                        StubGridNode stubGrid;
                        if (!tmpDic.TryGetValue(index, out stubGrid))
                        {
                            stubGrid = new StubGridNode();
                            tmpDic[index] = stubGrid;
                            stubGrid.stubList = new List<DynamicStub.ItemStub>();
                        }
                        stubGrid.stubList.Add(dynamicStub.stubs[idx]);
                        // Every stub prefab, duplicates included, is also listed for
                        // checkPrefabDown.
                        checkDownList.Add(dynamicStub.stubs[idx].prefab);
                    }
                }
                else
                {
                    stubGridList.Add(null);
                }

                // Only direct children are bucketed, each by its own position, so its descendants
                // follow it. Children must lie inside the rectangle, or the cell index falls
                // outside gridList.
                for (int l = 0; l < widgetGroup[k].transform.childCount; l++)
                {                
					Transform obj = widgetGroup[k].transform.GetChild (l);
					if (obj == null) {
						continue;
					}
					_pos = obj.position;
                    int ln = (int)(_pos.z - offset.z) / gridSize * colSum;
                    ln += (int)(_pos.x - offset.x) / gridSize;
					if (gridList[ln].goList[k] == null) {
                        gridList[ln].goList[k] = new List < GameObject > ();
                    }
                    gridList[ln].goList[k].Add(widgetGroup[k].transform.GetChild(l).gameObject);

					if (gridList[ln].origLayer[k] == null) {
						gridList[ln].origLayer[k] = new List<int>();
					}
					// The original layer is appended right after the object so both lists keep
					// matching positions; the whole subtree then goes to layer 24 until Show
					// restores it.
					gridList[ln].origLayer[k].Add(widgetGroup[k].transform.GetChild(l).gameObject.layer);
					SetGoVisible (widgetGroup[k].transform.GetChild (l).gameObject, 24);
				}
			}catch(Exception e){
				LoggerHelper.Error(e.Message, true);
			}
        }

        // Without stubs there is nothing to load, so the loaded event fires immediately and later
        // Load calls return at once.
        if (!isDynamicStubScene)
        {
            stubGridList = null;
            EventDispatcher.DispatchEvent("scene.init.model.loaded");
            bInit = false;
        }
        else
        {
            //只加载初始显示的格子，剩下的一帧加一个
            mitevex.game.MapInfo mapInfo = mitevex.game.DataRepository.Instance.getMapInfo();
            Vector3 v = mitevex.util.PathUtil.LogicCenter2Real(new mitevex.game.model.IntPoint((int)mapInfo.roleX, (int)mapInfo.roleY));
            int tmpRow = (int)(v.z - offset.z) / gridSize;
            int tmpCol = (int)(v.x - offset.x) / gridSize;
            initRow = tmpRow;
            initCol = tmpCol; 

            // Raised while the initial blocks load and set back to Normal when that phase ends.
            UnityEngine.Application.backgroundLoadingPriority = ThreadPriority.High;

            // int.MaxValue guarantees the Refresh below does not return early on an unchanged
            // cell.
            prevLn = int.MaxValue;
            prevCol = int.MaxValue;
            bInit = true;
            initLoadCnt = 0;
            this.Refresh(v);
            // Covers the case where no stub near the start cell needed an immediate load, so no
            // callback would ever end the phase.
            if (bInit && initLoadCnt <= 0)
            {
                bInit = false;
                EventDispatcher.DispatchEvent("scene.init.model.loaded");
                UnityEngine.Application.backgroundLoadingPriority = ThreadPriority.Normal;
            }
        }

        // Reset again so the first Refresh after setup still runs Show and Hide, even for the
        // start cell, while Load skips that cell through prevLoadRow and prevLoadCol.
        prevLn = int.MaxValue;
        prevCol = int.MaxValue;
    }

    /// <summary>
    /// Replaces the radii and recomputes block counts the same way CreateGrid does, writing into
    /// arrays only CreateGrid allocates.
    /// </summary>
    public void SetExplore(int[] _exploreArray)
    {
        for (int idx = 0; idx < 5; idx++)
        {
            exploreArray[idx] = _exploreArray[idx];
            stubColCnts[idx] = Mathf.CeilToInt((float)colSum / exploreArray[idx]);
            stubRowCnts[idx] = Mathf.CeilToInt((float)lnSum / exploreArray[idx]);
        }
    }

    /// <summary>
    /// Sends one lower-cased prefab path per call, in the order CreateGrid collected them, and
    /// drops the list once every entry has been sent.
    /// </summary>
    private void checkPrefabDown()
    {
        if (checkDownList != null && checkDownList.Count > curCheckPos)
        {
            EventDispatcher.DispatchEvent("res.add.to.normal.first.load", new object[] { checkDownList[curCheckPos].ToLower() });
            ++curCheckPos;
            if (checkDownList.Count <= curCheckPos)
            {
                checkDownList = null;
            }
        }
    }
    /// <summary>
    /// The per-call work runs first, so queued loads advance even while the position stays in one
    /// cell. The cell uses the same truncating arithmetic as CreateGrid; Load, Show and Hide run
    /// only when it differs from the last one.
    /// </summary>
    public void Refresh (Vector3 pos)
    {
        checkPrefabDown();
        checkLoad();

        int ln = (int)(pos.z - offset.z) / gridSize;
        int col = (int)(pos.x - offset.x) / gridSize;
        if (ln == prevLn && col == prevCol) return;
		prevLn = ln;
		prevCol = col;

        this.Load(ln, col);
		this.Show (ln, col);
		this.Hide (ln, col);
	}

	/// <summary>
	/// Debug drawing of the four edges of every cell, plus a red square covering group 0's radius
	/// around (ln, col).
	/// </summary>
	private void DrawGrid (int ln, int col)
	{
        for (int i = 0; i < lnSum; i++) {
            for (int k = 0; k < colSum; k++) {

                Debug.DrawLine (
                    new Vector3 (k * gridSize + offset.x, 0, i * gridSize + offset.z), 
                    new Vector3 (
                        k * gridSize + offset.x, 
                        0, 
                        i * gridSize + gridSize + offset.z));

                Debug.DrawLine (
                    new Vector3 (k * gridSize + offset.x, 0, i * gridSize + gridSize + offset.z), 
                    new Vector3 (
                        k * gridSize + offset.x + gridSize, 
                        0, 
                        i * gridSize + gridSize + offset.z));

                Debug.DrawLine (
                    new Vector3 (k * gridSize + offset.x + gridSize, 0, i * gridSize + gridSize + offset.z), 
                    new Vector3 (
                        k * gridSize + offset.x + gridSize, 
                        0, 
                        i * gridSize + offset.z));

                Debug.DrawLine (
                    new Vector3 (k * gridSize + offset.x + gridSize, 0, i * gridSize + offset.z), 
                    new Vector3 (
                        k * gridSize + offset.x, 
                        0, 
                        i * gridSize + offset.z));
            }
        }

		if (exploreArray [0] != 0 && widgetGroup[0] != null) {
			Debug.DrawLine (
				new Vector3 ((col-exploreArray[0])*gridSize+offset.x, 0, (ln-exploreArray[0])*gridSize+offset.z), 
				new Vector3 ((col-exploreArray[0])*gridSize+offset.x, 0, (ln+exploreArray[0]+1)*gridSize+offset.z),
				Color.red);

			Debug.DrawLine (
				new Vector3 ((col-exploreArray[0])*gridSize+offset.x, 0, (ln+exploreArray[0]+1)*gridSize+offset.z), 
				new Vector3 ((col+exploreArray[0]+1)*gridSize+offset.x, 0, (ln+exploreArray[0]+1)*gridSize+offset.z),
				Color.red);

			Debug.DrawLine (
				new Vector3 ((col+exploreArray[0]+1)*gridSize+offset.x, 0, (ln+exploreArray[0]+1)*gridSize+offset.z), 
				new Vector3 ((col+exploreArray[0]+1)*gridSize+offset.x, 0, (ln-exploreArray[0])*gridSize+offset.z),
				Color.red);

			Debug.DrawLine (
				new Vector3 ((col+exploreArray[0]+1)*gridSize+offset.x, 0, (ln-exploreArray[0])*gridSize+offset.z), 
				new Vector3 ((col-exploreArray[0])*gridSize+offset.x, 0, (ln-exploreArray[0])*gridSize+offset.z),
				Color.red);
		}
    }

    /// <summary>
    /// True when pos's cell lies within the radius of group rootIdx from the centre cell in both
    /// row and column, a square rather than a circle. Example: radius 2, centre (5, 5): cell (7, 3)
    /// is visible, (8, 5) is not.
    /// </summary>
    private bool isVisble(Vector3 pos, int rootIdx, int centerRow, int centerCol)
    {
        int tmpLn = (int)(pos.z - offset.z) / gridSize;
        int tmpCol = (int)(pos.x - offset.x) / gridSize;
        if (Mathf.Abs(centerRow - tmpLn) <= exploreArray[rootIdx] && Mathf.Abs(centerCol - tmpCol) <= exploreArray[rootIdx])
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only a fully loaded block is unloaded: its root and every instance under it are destroyed,
    /// and ClearGrid drops their references from the fine cells so the block can be loaded again
    /// later.
    /// </summary>
    private void doUnload(int row, int col, int rootIdx)
    {
        int stubIndex = row * stubColCnts[rootIdx] + col;
        StubGridNode grid;
        if (stubGridList[rootIdx].TryGetValue(stubIndex, out grid))
        {
            if (grid.loaded)
            {
                LoggerHelper.Debug("widgetclip doUnload:" + row + "," + col);
                if (grid.root != null)
                {
                    GameObject.Destroy(grid.root);
                }
                grid.loaded = false;
                this.ClearGrid(row, col, rootIdx);
            }
        }
    }

    /// <summary>
    /// Blocks outside the block grid are ignored, which lets Load pass neighbours at -1 or one past
    /// the edge. A block that is loaded, loading, or absent from the dictionary is left alone.
    /// </summary>
    private void doLoad(int row, int col, int rootIdx)
    {
        if (row < 0 || col < 0 || row >= stubRowCnts[rootIdx] || col >= stubColCnts[rootIdx])
        {
            return;
        }
        int stubIndex = row * stubColCnts[rootIdx] + col;
        StubGridNode grid;
        // Groups on layer 14 never load immediately during the initial phase; their stubs always
        // go through the queue.
        bool underweater = widgetGroup[rootIdx].layer == 14;
        if (stubGridList[rootIdx].TryGetValue(stubIndex, out grid))
        {
            if (!grid.loaded)
            {
                if (grid.loading)
                {
                    return;
                }

                LoggerHelper.Debug("widgetclip doload:" + row + "," + col);
                // The root is named after the block index, and ClearGrid checks instances' parents
                // against that name.
                var root = new GameObject("grid_" + stubIndex);
                grid.root = root;
                root.layer = widgetGroup[rootIdx].layer;
                root.transform.SetParent(widgetGroup[rootIdx].transform,false);
                // toLoad counts the callbacks still to come; OnLoadAsset finishes the block when
                // it reaches zero.
                grid.toLoad = grid.stubList.Count;
                grid.loading = true;
                for (int idx = 0; idx < grid.stubList.Count; ++idx)
                {
                    var stub = grid.stubList[idx] as DynamicStub.ItemStub;
                    // The asset name is the file name without directory or extension, e.g.
                    // "a/b/Tree.prefab" gives "Tree"; the path is expected to contain a dot.
                    string assetName = stub.prefab.Substring(stub.prefab.LastIndexOf("/")+1);
                    assetName = assetName.Substring(0, assetName.LastIndexOf("."));
                    LoggerHelper.Debug("doLoad add asset:" + stub.prefab.ToLower());
                    //地下城每帧只load一个，否则get贴图会有问题
                    if (!underweater && bInit && isVisble(stub.pos, rootIdx, initRow, initCol))
                    {
                        // Immediate loads bypass the queue and loadingCnt and are counted in
                        // initLoadCnt instead.
                        ++initLoadCnt;
                        var abname = stub.prefab.ToLower();
                        loadingDict[abname] = true;
                        AssetLoader2.Instance.LoadAsset(abname, assetName, typeof(GameObject), new LoadAssetCallback(OnLoadAsset), new object[] { rootIdx, stub, grid, stubIndex, abname });
                        AssetsWeakMgr.Instance.addDynamicSceneAssetBundleName(abname);
                    }
                    else
                    {
                        // Everything else waits in the queue, including initial-phase stubs
                        // outside the start radius, which checkLoad holds back until the phase
                        // ends.
                        toLoad.Enqueue(new LoadItem() { 
                            abname = stub.prefab.ToLower(), assetName = assetName, rootIdx = rootIdx,
                            stub = stub, stubGridNode = grid, stubKey = stubIndex
                        });
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads the block holding (ln, col) for each stub group, then its neighbours. Example: radius
    /// 4, cell (9, 2) lies in block (2, 0); neighbours span block rows 1 to 3 and columns -1 to 1,
    /// and doLoad rejects column -1.
    /// </summary>
    private void Load(int ln, int col)
    {
        if (stubGridList == null || (ln == prevLoadRow && col == prevLoadCol))
        {
            return;
        }
        prevLoadCol = col;
        prevLoadRow = ln;
        for (int idx = 0; idx < 5; ++idx)
        {
            if (exploreArray[idx] == 0 || widgetGroup[idx] == null || stubGridList[idx] == null) continue;

            int exploreRow = ln / exploreArray[idx];
            int exploreCol = col / exploreArray[idx];

            doLoad(exploreRow, exploreCol, idx);

            // In this mode every block of the group is visited: the 3x3 around the current block
            // is loaded and every other block is unloaded.
            if (AppConfig.destroyNoneVisSceneObj)
            {
                for (int row = 0; row < stubRowCnts[idx]; ++row)
                {
                    for (int colIdx = 0; colIdx < stubColCnts[idx]; ++colIdx)
                    {
                        if (Mathf.Abs(exploreRow - row) <= 1
                             && Mathf.Abs(exploreCol - colIdx) <= 1)
                        {
                            if (row != exploreRow || colIdx != exploreCol)
                            {
                                doLoad(row, colIdx, idx);
                            }
                        }
                        else
                        {
                            doUnload(row, colIdx, idx);
                        }
                    }
                }
            }
            else
            {
                // Otherwise only the eight neighbours are requested and nothing is unloaded;
                // finished blocks are removed from the dictionary instead.
                for (int clipIdx = -1; clipIdx <= 1; ++clipIdx)
                {
                    for (int colIdx = -1; colIdx <= 1; ++colIdx)
                    {
                        if (clipIdx != 0 || colIdx != 0)
                        {
                            doLoad(exploreRow + clipIdx, exploreCol + colIdx, idx);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts at most one queued load per call, and none during the initial phase.
    /// </summary>
    private void checkLoad()
    {
        if (bInit || toLoad.Count == 0) return;
        // Once more than MAX_LOAD_CNT loads are counted in flight, new loads wait; after
        // MAX_WAIT_LOAD_TIME seconds since the last pass, one count is dropped and this load goes
        // ahead.
        if (loadingCnt > MAX_LOAD_CNT)
        {
            if (Time.time - prevLoadTm > MAX_WAIT_LOAD_TIME)
            {
                //资源丢失而没有返回结果防止死等
                --loadingCnt;
            }
            else
            {
                return;
            }
        }
        // Stamped before the bundle check below, so a requeued item also resets the wait timer.
        prevLoadTm = Time.time;
        ++loadingCnt;
        LoadItem item = toLoad.Dequeue();
        // An item whose bundle is already being loaded goes back to the end of the queue; one whose
        // cell root was destroyed by an unload after it was queued is dropped. Neither counts as a
        // load in flight.
        if (loadingDict.ContainsKey(item.abname)
            || item.stubGridNode.root == null)
        {
            --loadingCnt;
            if (item.stubGridNode.root != null)
            {
                toLoad.Enqueue(item);
            }
            return;
        }
        // Marked before the request, so another stub from the same bundle is requeued until this
        // one returns.
        loadingDict[item.abname] = true;
        AssetLoader2.Instance.LoadAsset(item.abname, item.assetName, typeof(GameObject), new LoadAssetCallback(OnLoadAsset), new object[] { item.rootIdx, item.stub, item.stubGridNode, item.stubKey, item.abname});
        AssetsWeakMgr.Instance.addDynamicSceneAssetBundleName(item.abname);
    }

    /// <summary>
    /// Callback for both immediate and queued loads; param holds group index, stub, block, block
    /// index and bundle name, in that order.
    /// </summary>
    private void OnLoadAsset(UnityEngine.Object obj, object[] param)
    {
        string abname = param[4] as string;
        if (loadingDict.ContainsKey(abname))
        {
            loadingDict.Remove(abname);
        }
        // Only queued loads were counted in loadingCnt.
        if(!bInit) --loadingCnt;
        var grid = param[2] as StubGridNode;
        // The block was unloaded while this load was pending, so the asset is not instantiated.
        if (grid.root == null)
        {
            return;
        }
        var stub = param[1] as DynamicStub.ItemStub;
        GameObject go = mitevex.util.GameObjectUtil.Instantiate(obj) as GameObject;
        go.transform.SetParent(grid.root.transform);
        go.transform.position = stub.pos;
        go.transform.localScale = stub.scale;
        go.transform.localRotation = Quaternion.Euler(stub.angle);
        stub.state = DynamicStub.StubState.LOADED;

        // The instance joins the fine cell of its stub position, like a child in CreateGrid, so
        // Show, Hide and ClearGrid handle it too.
        int rootIdx = (int)param[0];
        int tmpLn = (int)(stub.pos.z - offset.z) / gridSize;
        int tmpCol = (int)(stub.pos.x - offset.x) / gridSize;
        int ln = tmpLn * colSum + tmpCol;
        if (gridList[ln].goList[rootIdx] == null) {
            gridList[ln].goList[rootIdx] = new List < GameObject > ();
        }
        gridList[ln].goList[rootIdx].Add(go);
        if (gridList[ln].origLayer[rootIdx] == null) {
            gridList[ln].origLayer[rootIdx] = new List<int>();
        }
        // The prefab's own layer is recorded as the one Show restores.
        gridList[ln].origLayer[rootIdx].Add(go.layer);

        // The instance takes the block root's layer if its stub is within radius of the last
        // refreshed cell; otherwise it is parked on 24 until Show reaches it.
        int tmpLayer = 24;
        if (Mathf.Abs(prevLn - tmpLn) <= exploreArray[rootIdx] && Mathf.Abs(prevCol - tmpCol) <= exploreArray[rootIdx])
        {
            tmpLayer = grid.root.layer;
        }
        SetGoVisible (go, tmpLayer);
        if (grid.loadedObjs == null)
        {
            grid.loadedObjs = new List<GameObject>();
        }
        grid.loadedObjs.Add(go);
        --grid.toLoad;
        if (grid.toLoad <= 0)
        {
            // RuntimeBatch is added once the block is complete, except for groups on layer 14.
            if (widgetGroup[rootIdx].layer != 14)
            {
                grid.root.AddComponent<RuntimeBatch>();
            }
            int stubKey = (int)param[3];
            // With unloading enabled the block stays in the dictionary marked loaded so doUnload
            // can find it; otherwise it is removed, so doLoad never loads it again.
            if (AppConfig.destroyNoneVisSceneObj)
            {
                if (stubGridList[rootIdx].ContainsKey(stubKey))
                {
                    stubGridList[rootIdx][stubKey].loaded = true;
                    stubGridList[rootIdx][stubKey].loading = false;
                }
            }
            else
            {
                stubGridList[rootIdx].Remove(stubKey);
            }
        }

        // Every callback in the initial phase comes from an immediate load; the last one fires the
        // loaded event and restores normal loading priority.
        if(bInit)
        {
            --initLoadCnt;
            if (initLoadCnt <= 0)
            {
                bInit = false;

                EventDispatcher.DispatchEvent("scene.init.model.loaded");

                UnityEngine.Application.backgroundLoadingPriority = ThreadPriority.Normal;
            }
        }
    }
    /// <summary>
    /// For each enabled group, restores the original layer of parked objects in the square of cells
    /// within its radius, clamped to the grid; objects not on layer 24 are left as they are.
    /// </summary>
    private void Show (int ln, int col)
    {
		for (int k=0; k<5; k++) {
			if (exploreArray [k] == 0 || widgetGroup[k] == null)
				continue;

			startLn = ln - exploreArray [k];
			if (startLn < 0) startLn = 0;
			startCol = col - exploreArray [k];
			if (startCol < 0) startCol = 0;
			endLn = ln + exploreArray [k];
			if (endLn >= lnSum) endLn = lnSum - 1;
			endCol = col + exploreArray [k];
			if (endCol >= colSum) endCol = colSum - 1;
            for (int i = startLn; i <= endLn; i++)
            {
                for (int j = startCol; j <= endCol; j++)
                {
                    int index = i * colSum + j;
                    _goList = gridList[index].goList[k];
                    if (_goList == null) continue;
                    for (int l = 0; l < _goList.Count; l++)
                    {
                        if (_goList[l] != null && _goList[l].layer == 24) {
                            LoggerHelper.Debug("show obj:"+_goList[l].name + ",parent:" + _goList[l].transform.parent.name
                             +",index:" + index+",ln:"+ln
                                +",col:" + col);
                            // origLayer[k][l] belongs to goList[k][l] because both lists are
                            // always appended and cleared together.
                            SetGoVisible(_goList[l], gridList[index].origLayer[k][l]);
                        }
                    }
                }
            }
		}
    }

    /// <summary>
    /// 获取父节点中第一个非隐藏的图层
    /// </summary>
    /// <returns>The named parent layer.</returns>
    /// <param name="trans">Trans.</param>
    private LayerMask GetNamedParentLayer(Transform trans)
    {
        // Walks up the parents while their layer is 24 and returns the first other layer; every
        // ancestor checked must have a parent.
        LayerMask mask = 0;
        mask = trans.parent.gameObject.layer;
        if (mask == 24)
        {
            mask = GetNamedParentLayer(trans.parent);
        }
        return mask;
    }

	/// <summary>
	/// Parks objects on the ring of cells one step outside each group's radius. Example: radius 2
	/// at cell (5, 5) spans rows and columns 2 to 8 but touches only rows 2 and 8 and columns 2 and
	/// 8. Cells further out keep whatever layer they had.
	/// </summary>
	private void Hide (int ln, int col)
    {
		for (int k=0; k<5; k++) {
			if (exploreArray [k] == 0 || widgetGroup[k] == null)
				continue;

			startLn = ln - exploreArray [k]-1;
			startCol = col - exploreArray [k]-1;
			endLn = ln + exploreArray [k]+1;
			endCol = col + exploreArray [k]+1;
            for (int i = startLn; i <= endLn; i++)
            {
                for (int j = startCol; j <= endCol; j++)
                {
                    // Skips the interior, leaving only the ring.
                    if (i != startLn && i != endLn && j != startCol && j != endCol) continue;
                    if (i < 0 || j < 0 || i >= lnSum || j >= colSum) continue;
                    int index = i * colSum + j;
                    _goList = gridList[index].goList[k];
                    if (_goList == null) continue;
                    for (int l = 0; l < _goList.Count; l++)
                    {
                        if (_goList[l] == null)
                        {
                            LoggerHelper.Debug("clear grid failed index:" + index + ",ln:" + ln + "," + col );
                        }
                        if (_goList[l] != null && _goList[l].layer != 24) {
                            SetGoVisible(_goList[l], 24);
                        }
                    }
                }
            }
		}
    }

    /// <summary>
    /// Drops the fine-cell references for one load block of group rootIdx after doUnload destroyed
    /// its root. Example: radius 4, block (1, 2) covers rows 4 to 7 and columns 8 to 11, clipped to
    /// the grid.
    /// </summary>
    private void ClearGrid (int ln, int col, int rootIdx)
    {
		if (exploreArray [rootIdx] == 0 || widgetGroup[rootIdx] == null)
			return;

        startLn = ln * exploreArray[rootIdx];
        startCol = col * exploreArray[rootIdx];
        endLn = (ln + 1) * exploreArray[rootIdx] - 1;
        endCol = (col + 1) * exploreArray[rootIdx] - 1;
        var index = ln * stubColCnts[rootIdx] + col;

        for (int i = startLn; i <= endLn; i++)
        {
            for (int j = startCol; j <= endCol; j++)
            {
                if (i < 0 || j < 0 || i >= lnSum || j >= colSum) 
                    continue;
                int tmpIdx = i * colSum + j;

                _goList = gridList[tmpIdx].goList[rootIdx];
                if (_goList == null) continue;
                LoggerHelper.Debug("clear grid index:" + tmpIdx);

                foreach (var g in _goList)
                {
                    // Objects in the cell whose parent is not this block's root are logged as
                    // errors; the lists are cleared either way.
                    if (g.transform.parent.name != ("grid_" + index))
                    {
                        //输出详细信息,看哪行代码出错的
                        LoggerHelper.Error("invalid go:" + g.name + ",col:" + col
                            + ",row:" + ln + ",key:" + index, true);
                    }
                }
                _goList.Clear();
                // origLayer is cleared together with goList to keep positions matched.
                gridList[tmpIdx].origLayer[rootIdx].Clear();
            }
        }
    }

    /// <summary>
    /// Sets the layer on go and every descendant, depth first; layer 24 is what Show and Hide treat
    /// as hidden.
    /// </summary>
    public void SetGoVisible(GameObject go, int layer) {
		Transform t = go.transform;
		int cCnt = t.childCount;
		go.layer = layer;
		for (int i=0; i<cCnt; i++) {
			SetGoVisible(t.GetChild(i).gameObject, layer);
		}
    }

    /// <summary>
    /// Releases references only; no GameObject is destroyed, and the queue and loading state are
    /// kept.
    /// </summary>
    public void Dispose()
    {
        if (gridList != null)
        {
            foreach (var item in gridList)
            {
                item.goList = null;
                item.origLayer = null;
            }
            gridList.Clear();
        }
        gridList = null;
        if (stubGridList != null)
        {
            stubGridList.Clear();
        }
        stubGridList = null;
        _goList = null;
    }

    /// <summary>
    /// One load block: its stubs, the instances created for it and the root they hang under. doLoad
    /// sets loading; only in unload mode, when toLoad reaches zero, is loading cleared and loaded
    /// set.
    /// </summary>
    private class StubGridNode
    {
        public List<DynamicStub.ItemStub> stubList;
        public List<GameObject> loadedObjs;
        public GameObject root;
        public int toLoad = 0;
        public bool loading = false;

        public bool loaded = false;
    }

    /// <summary>
    /// A load request waiting in the queue; it carries the same values as the callback's param
    /// array.
    /// </summary>
    private struct LoadItem
    {
        public string abname;
        public string assetName;
        public int rootIdx;
        public DynamicStub.ItemStub stub;
        public StubGridNode stubGridNode;
        public int stubKey;
    }
}
