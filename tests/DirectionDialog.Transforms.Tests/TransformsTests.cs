/*
 * Checks that the registered transforms convert each DirectionDialog type from proxy to service
 * form and back with every value kept. Each test builds its objects by hand and goes through Run,
 * which looks up the transform by the runtime type of its argument. So the direction of conversion
 * is chosen only by which namespace the input comes from.
 */
using _mst = Microsoft.Robotics.Services.Sample.DirectionDialog;
using _mstp = Microsoft.Robotics.Services.Sample.DirectionDialog.Proxy;

namespace DirectionDialog.Transforms.Tests
{
    public class TransformsTests
    {
        // Loads Transforms as the runtime does, then runs the transform registered for the message's type.
        private static object Run(object message)
        {
            // RunClassConstructor runs a static constructor at most once, so calling it in every
            // test is cheap and lets any test run first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Dss.Transforms.TransformUser.Transforms).TypeHandle);
            return Microsoft.Dss.Core.Transforms.TransformBase.GetTransform(message.GetType())(message);
        }

        [Xunit.Fact]
        public void StateKeepsButtonsInOrderWithNullsEachWay()
        {
            _mstp.DirectionDialogState proxyState = new _mstp.DirectionDialogState();
            // The null middle entry checks that the list keeps its length and positions, rather
            // than dropping or filling empty slots.
            proxyState.Buttons = new System.Collections.Generic.List<_mstp.Button>
            {
                new _mstp.Button { Name = "Up", Direction = "Forwards", Pressed = true },
                null,
                new _mstp.Button { Name = "Left", Direction = "Left", Pressed = false },
            };

            _mst.DirectionDialogState state = (_mst.DirectionDialogState)Run(proxyState);
            Xunit.Assert.Equal(3, state.Buttons.Count);
            // Assert.Equal on object arrays compares element by element, so one assertion checks
            // all three properties, including the boxed bool.
            Xunit.Assert.Equal(new object[] { "Up", "Forwards", true }, new object[] { state.Buttons[0].Name, state.Buttons[0].Direction, state.Buttons[0].Pressed });
            Xunit.Assert.Null(state.Buttons[1]);
            Xunit.Assert.Equal(new object[] { "Left", "Left", false }, new object[] { state.Buttons[2].Name, state.Buttons[2].Direction, state.Buttons[2].Pressed });

            // Converting the converted state again runs the service-to-proxy transform on the same
            // values, including the null entry.
            _mstp.DirectionDialogState back = (_mstp.DirectionDialogState)Run(state);
            Xunit.Assert.Equal(3, back.Buttons.Count);
            Xunit.Assert.Equal(new object[] { "Up", "Forwards", true }, new object[] { back.Buttons[0].Name, back.Buttons[0].Direction, back.Buttons[0].Pressed });
            Xunit.Assert.Null(back.Buttons[1]);
            Xunit.Assert.Equal(new object[] { "Left", "Left", false }, new object[] { back.Buttons[2].Name, back.Buttons[2].Direction, back.Buttons[2].Pressed });

            // A state whose Buttons was never set must come out with a null list, not an empty
            // one, in both directions.
            Xunit.Assert.Null(((_mst.DirectionDialogState)Run(new _mstp.DirectionDialogState())).Buttons);
            Xunit.Assert.Null(((_mstp.DirectionDialogState)Run(new _mst.DirectionDialogState())).Buttons);
        }

        [Xunit.Fact]
        public void ButtonConvertsEachWay()
        {
            _mst.Button button = (_mst.Button)Run(new _mstp.Button { Name = "Stop", Direction = "None", Pressed = true });
            Xunit.Assert.Equal(new object[] { "Stop", "None", true }, new object[] { button.Name, button.Direction, button.Pressed });

            // Each direction uses its own values, so a transform that echoed data from the earlier
            // call would fail.
            _mstp.Button back = (_mstp.Button)Run(new _mst.Button { Name = "Right", Direction = "Turn", Pressed = true });
            Xunit.Assert.Equal(new object[] { "Right", "Turn", true }, new object[] { back.Name, back.Direction, back.Pressed });
        }

        [Xunit.Fact]
        public void ButtonPressRequestConvertsEachWay()
        {
            _mst.ButtonPressRequest request = (_mst.ButtonPressRequest)Run(new _mstp.ButtonPressRequest { Name = "Up", Direction = "Forwards" });
            Xunit.Assert.Equal(new[] { "Up", "Forwards" }, new[] { request.Name, request.Direction });

            _mstp.ButtonPressRequest back = (_mstp.ButtonPressRequest)Run(new _mst.ButtonPressRequest { Name = "Down", Direction = "Backwards" });
            Xunit.Assert.Equal(new[] { "Down", "Backwards" }, new[] { back.Name, back.Direction });
        }

        [Xunit.Fact]
        public void ButtonReleaseRequestConvertsEachWay()
        {
            // Release requests carry the same two properties as press requests; only the
            // registered type differs.
            _mst.ButtonReleaseRequest request = (_mst.ButtonReleaseRequest)Run(new _mstp.ButtonReleaseRequest { Name = "Up", Direction = "Forwards" });
            Xunit.Assert.Equal(new[] { "Up", "Forwards" }, new[] { request.Name, request.Direction });

            _mstp.ButtonReleaseRequest back = (_mstp.ButtonReleaseRequest)Run(new _mst.ButtonReleaseRequest { Name = "Down", Direction = "Backwards" });
            Xunit.Assert.Equal(new[] { "Down", "Backwards" }, new[] { back.Name, back.Direction });
        }
    }
}
