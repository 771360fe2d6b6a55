/*
 * Gives the store_database component a public, overridable Main method that does nothing.
 */
using System; 
using UnityEngine; 
using Boo.Lang.Runtime; 
public partial class store_database : MonoBehaviour {
    /// <summary>
    /// Virtual, so subclasses may override it.
    /// </summary>
    public virtual void Main() {
    }
}
