/*
 * Round-trips DirectionDialog messages from XML files named on the command line through the
 * registered transforms, printing each step. Each file is deserialized as the first proxy type
 * whose serializer accepts its root element. It is then converted to the service type and
 * converted back with the transform looked up for that result's type.
 */
using _mstp = Microsoft.Robotics.Services.Sample.DirectionDialog.Proxy;

namespace DirectionDialog.Host
{
    // Does the DSS runtime's part: loads the transforms, then converts each proxy message read from XML
    // to the service's type and back, with the transform registered for the message's type.
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Forces the static constructor to run now, so the registrations exist before the
            // first GetTransform, whose table lookup has no fallback.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Dss.Transforms.TransformUser.Transforms).TypeHandle);
            System.Type[] proxyTypes = new System.Type[] { typeof(_mstp.DirectionDialogState), typeof(_mstp.Button), typeof(_mstp.ButtonPressRequest), typeof(_mstp.ButtonReleaseRequest) };
            foreach (string path in args)
            {
                object message = null;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(path))
                {
                    foreach (System.Type proxyType in proxyTypes)
                    {
                        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(proxyType);
                        if (serializer.CanDeserialize(reader))
                        {
                            message = serializer.Deserialize(reader);
                            break;
                        }
                    }
                }
                object converted = Print(Microsoft.Dss.Core.Transforms.TransformBase.GetTransform(message.GetType())(message));
                // Print returns its argument, so the service object printed above is what gets
                // converted back to the proxy type here.
                Print(Microsoft.Dss.Core.Transforms.TransformBase.GetTransform(converted.GetType())(converted));
            }
        }

        private static object Print(object message)
        {
            System.Console.WriteLine(message.GetType().FullName);
            new System.Xml.Serialization.XmlSerializer(message.GetType()).Serialize(System.Console.Out, message);
            System.Console.WriteLine();
            return message;
        }
    }
}
