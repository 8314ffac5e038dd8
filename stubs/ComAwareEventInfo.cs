// Stand-in for System.Runtime.InteropServices.ComAwareEventInfo, which Mono leaves unimplemented
// (NotImplementedException): an EventInfo over type.GetEvent(name), so that the program can hang
// and remove its search sinks. Same name and namespace as the framework's class (CS0436).
using System.Reflection;

namespace System.Runtime.InteropServices
{
    public class ComAwareEventInfo : EventInfo
    {
        private EventInfo m_oEventInfo;

        public ComAwareEventInfo(Type type, string eventName)
        {
            m_oEventInfo = type.GetEvent(eventName);
        }

        public override EventAttributes Attributes { get { return m_oEventInfo.Attributes; } }
        public override Type DeclaringType { get { return m_oEventInfo.DeclaringType; } }
        public override string Name { get { return m_oEventInfo.Name; } }
        public override Type ReflectedType { get { return m_oEventInfo.ReflectedType; } }

        public override MethodInfo GetAddMethod(bool nonPublic) { return m_oEventInfo.GetAddMethod(nonPublic); }
        public override MethodInfo GetRemoveMethod(bool nonPublic) { return m_oEventInfo.GetRemoveMethod(nonPublic); }
        public override MethodInfo GetRaiseMethod(bool nonPublic) { return m_oEventInfo.GetRaiseMethod(nonPublic); }

        public override object[] GetCustomAttributes(bool inherit) { return m_oEventInfo.GetCustomAttributes(inherit); }
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) { return m_oEventInfo.GetCustomAttributes(attributeType, inherit); }
        public override bool IsDefined(Type attributeType, bool inherit) { return m_oEventInfo.IsDefined(attributeType, inherit); }
    }
}
