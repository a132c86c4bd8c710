/*
 * Keeps one live component per subclass: the first to wake is stored in a static field shared per
 * closed generic type, later ones destroy themselves, and the field clears when the stored one
 * goes.
 */
using UnityEngine;

namespace TeltaNix.Utils
{
    public abstract class Singleton<T> : MonoBehaviour where T:Singleton<T>
    {
        static T m_Instance;

        protected Singleton(){}

        public static T instance
        {
            get 
            { 
                return m_Instance;
            }
            
            protected set
            {
                m_Instance = value;
            }
        }
        
        public static bool IsInstanceExists
        {
            get 
            {
                return m_Instance != null;
            }
        }
        
        protected virtual void Awake()
        {
            if (m_Instance != null)
            {
                // Removes the whole GameObject, including its other components.
                Destroy(gameObject);
                return;
            }
                
            m_Instance = this as T;
        }

        protected virtual void OnDestroy()
        {
            // Destroyed duplicates never reach here with a match, so the stored instance survives.
            if (m_Instance == this)
            {
                m_Instance = null;
            }
        }
    }
}
