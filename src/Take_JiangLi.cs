using UnityEngine;

/// <summary>
/// 奖励策划节
/// </summary>
public class Take_JiangLi : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
