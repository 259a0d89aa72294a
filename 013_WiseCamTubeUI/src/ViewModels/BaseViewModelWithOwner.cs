using System.Xml.Serialization;
using WiseCamTubeUI.Checking;

namespace WiseCamTubeUI.ViewModels
{
    /// <summary>
    /// A view model that belongs to an owner. Owner is neither serialized nor proxied, so that the
    /// XML and the proxies do not recurse back into the owner.
    /// </summary>
    public abstract class BaseViewModelWithOwner<T> : BaseViewModel
        where T : class
    {
        private T m_Owner;

        [XmlIgnore, ProxyIgnore]
        public T Owner
        {
            get { return m_Owner; }
            set
            {
                m_Owner = value;
                SetOwner(value);
            }
        }

        /// <summary>
        /// Called whenever Owner is set, so derived classes can refresh what they cache from it.
        /// </summary>
        protected virtual void SetOwner(T owner)
        {
        }
    }
}
