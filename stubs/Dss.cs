// Stand-in for the DSS (Decentralized Software Services) runtime, a host program that no package registry serves.
// It holds only what Transform.cs and the runtime's part (the example host and the tests) call:
// the Transform delegate, and a table of the transforms registered by type.
namespace Microsoft.Dss.Core.Attributes
{
    public delegate object Transform(object transformFrom);
}

namespace Microsoft.Dss.Core.Transforms
{
    public class TransformBase
    {
        private static readonly System.Collections.Generic.Dictionary<System.Type, Microsoft.Dss.Core.Attributes.Transform> _transforms = new System.Collections.Generic.Dictionary<System.Type, Microsoft.Dss.Core.Attributes.Transform>();

        public static void AddProxyTransform(System.Type type, Microsoft.Dss.Core.Attributes.Transform transform)
        {
            _transforms[type] = transform;
        }

        public static void AddSourceTransform(System.Type type, Microsoft.Dss.Core.Attributes.Transform transform)
        {
            _transforms[type] = transform;
        }

        public static Microsoft.Dss.Core.Attributes.Transform GetTransform(System.Type type)
        {
            return _transforms[type];
        }
    }
}
