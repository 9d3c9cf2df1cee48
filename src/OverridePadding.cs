using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(LayoutGroup))]
public class OverridePadding : MonoBehaviour
{
    private void OnEnable()
    {
        var applyOverride = false;
        var overridePadding = new RectOffset();

#if (!RMU && UNITY_PS5)
        if (_overridePaddingOnPS5)
        {
            applyOverride = true;
            overridePadding = _paddingOnPS5;
        }
#elif (!RMU && UNITY_PS4)
        if (_overridePaddingOnPS4)
        {
            applyOverride = true;
            overridePadding = _paddingOnPS4;
        }
#endif

        if (applyOverride)
        {
            GetComponent<LayoutGroup>().padding = overridePadding;
        }
    }

    [SerializeField]
    private bool _overridePaddingOnPS4;
    [SerializeField]
    private RectOffset _paddingOnPS4;
    [SerializeField]
    private bool _overridePaddingOnPS5;
    [SerializeField]
    private RectOffset _paddingOnPS5;
}
