// Stand-in for the XPO persistent base classes beside XPBaseObject (XPCustomObject, XPObject, XPLiteObject): the program only tests types against them.
namespace DevExpress.Xpo
{
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }

    public abstract class XPObject : XPCustomObject
    {
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }
}
