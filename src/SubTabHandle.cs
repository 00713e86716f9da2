/*
 * Base class for a sub-tab controller that maps the ISubController lifecycle onto abstract hooks.
 * OnInit keeps the view object, OnFirstShow calls initData with null, OnTabShow calls onShow, and
 * OnClose calls onHide. Subclasses supply those hooks plus updateData. The other members hold the
 * subview, data repository, payload, owning UI and an init flag for callers to read and write.
 */
using UnityEngine;
using mitevex.ui.ctrl;
using mitevex.game;
using mitevex.ui;

public abstract class SubTabHandle : ISubController
{
    public abstract void onShow();
    public abstract void onHide();
    public virtual void OnInit(GameObject view)
    {
        m_view = view;
    }
    public virtual void OnFirstShow(GameObject view)
    {
        initData(null);
    }
    public virtual void OnTabShow(GameObject view)
    {
        onShow();
    }
    public virtual void OnClose(GameObject view)
    {
        onHide();
    }
    public virtual MonoBehaviour subView
    {
        get { return root; }
        set { root = value; }
    }
    MonoBehaviour root;
    public GameObject m_view = null;
    public IDataRepository dataRepo
    {
        get { return _dataRepo; }
        set { _dataRepo = value; }
    }
    IDataRepository _dataRepo;
    public object data
    {
        get { return _data; }
        set { _data = value; }
    }
    object _data = null;
    /// <summary>
    /// This property only wraps the public _isInit field, so writing either one changes the same
    /// flag.
    /// </summary>
    public bool isInit
    {
        get { return _isInit; }
        set { _isInit = value; }
    }
    public UIBase ui { get; set; }
    public bool _isInit = false;

    public abstract void updateData(object data = null);
    public abstract void initData(object data);
}
