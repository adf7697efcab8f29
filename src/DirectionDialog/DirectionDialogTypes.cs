/*
 * Service-side counterparts of the proxy types, member for member. The transforms build these from
 * proxy objects and back, passing a null Buttons list or a null entry through as null.
 */
namespace Microsoft.Robotics.Services.Sample.DirectionDialog
{
    public class DirectionDialogState
    {
        public System.Collections.Generic.List<Button> Buttons { get; set; }
    }

    public class Button
    {
        public string Name { get; set; }
        public string Direction { get; set; }
        public bool Pressed { get; set; }
    }

    public class ButtonPressRequest
    {
        public string Name { get; set; }
        public string Direction { get; set; }
    }

    public class ButtonReleaseRequest
    {
        public string Name { get; set; }
        public string Direction { get; set; }
    }
}
