/*
 * Applies order as a drawing order once, in Start. For UI it uses a Canvas with overrideSorting,
 * adding one if absent; otherwise it sets order on every active Renderer in the hierarchy.
 * Changing order after Start has no effect.
 */
using UnityEngine;

public class UIDepth: MonoBehaviour {
    /// <summary>
    /// 设置图层的顺序
    /// </summary >
    public int order;
    public bool isUI=true;
    // Use this for initialization
    void Start()
    {
        if (isUI)
        {
            Canvas _canvas = base.GetComponent<Canvas>();
            if (_canvas == null)
            {
                _canvas = base.gameObject.AddComponent<Canvas>();
            }
            _canvas.overrideSorting = true;
            _canvas.sortingOrder = order;
        }
        else
        {
            Renderer[] _renders = GetComponentsInChildren<Renderer>();
            foreach (Renderer _renderer in _renders)
            {
                _renderer.sortingOrder = order;
            }
        }
    }
}
