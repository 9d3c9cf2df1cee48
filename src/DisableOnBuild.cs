using UnityEngine;

public class DisableOnBuild : MonoBehaviour
{
    private void OnEnable()
    {
#if (!RMU && UNITY_PS5)
        if (_disableOnPS5)
        {
            gameObject.SetActive(false);
        }
#elif (!RMU && UNITY_PS4)
        if (_disableOnPS4)
        {
            gameObject.SetActive(false);
        }
#elif UNITY_GAMECORE_SCARLETT
        if (_disableOnGamecoreScarlett)
        {
            gameObject.SetActive(false);
        }
#elif UNITY_GAMECORE_XBOXONE
        if (_disableOnGamecoreXbox)
        {
            gameObject.SetActive(false);
        }
#elif UNITY_GAMECORE && !UNITY_GAMECORE_XBOXONE && !UNITY_GAMECORE_SCARLETT
        if (_disableOnGamecoreWin10)
        {
            gameObject.SetActive(false);
        }
#elif UNITY_NINTENDO_SWITCH
        if (_disableOnSwitch)
        {
            gameObject.SetActive(false);
        }
#endif
    }

    [SerializeField] private bool _disableOnSwitch = true;
    [SerializeField] private bool _disableOnGamecoreScarlett = true;
    [SerializeField] private bool _disableOnGamecoreXbox = true;
    [SerializeField] private bool _disableOnGamecoreWin10 = true;
    [SerializeField] private bool _disableOnPS4 = true;
    [SerializeField] private bool _disableOnPS5 = true;
}
