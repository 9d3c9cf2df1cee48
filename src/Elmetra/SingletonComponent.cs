using UnityEngine;

namespace Elmetra
{
    // Create Global Instance for MonoBehaviour.
    public static class SingletonComponent<T> where T : MonoBehaviour
    {
        public static T Instance
        {
            get
            {
                // Unity's overloaded bool check is false for a destroyed component too, so a lost
                // or destroyed instance gets recreated here.
                if (!s_instance)
                {
                    // If instance is not found, Create GameObject and add component.
                    var singletonObject = new GameObject(typeof(T).Name);
                    s_instance = singletonObject.AddComponent<T>();

                    // Keeps the instance alive across scene loads.
                    Object.DontDestroyOnLoad(singletonObject);
                }

                return s_instance;
            }
        }

        private static T s_instance;
    }
}
