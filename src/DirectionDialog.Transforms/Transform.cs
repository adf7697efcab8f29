/*
 * Converts DirectionDialog state and request objects between the service's own types (the _mst
 * alias) and the matching proxy types (the _mstp alias), in both directions. Register hands each
 * of the eight converter methods to TransformBase as a Transform delegate, keyed by the type the
 * converter accepts. Proxy-side inputs go through AddProxyTransform and service-side inputs
 * through AddSourceTransform. Each converter casts its object argument to the expected type,
 * builds a new instance of the other side and copies fields across. The two state converters call
 * the button converters for each list element, and no state is kept between calls.
 */
using _mst = Microsoft.Robotics.Services.Sample.DirectionDialog;
using _mstp = Microsoft.Robotics.Services.Sample.DirectionDialog.Proxy;

namespace Dss.Transforms.TransformUser
{
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// The runtime runs this once, before the first use of Transforms, so touching the class is
        /// enough to register all converters without calling Register by hand.
        /// </summary>
        static Transforms()
        {
            Register();
        }

        /// <summary>
        /// Each of the four types gets two registrations, one per direction, and the key is always
        /// the converter's input type; a field or type added to the contract needs both directions
        /// added here, or that conversion is never found.
        /// </summary>
        public static void Register()
        {
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(_mstp.DirectionDialogState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_DirectionDialogState_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_DirectionDialogState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(_mst.DirectionDialogState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_DirectionDialogState_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_DirectionDialogState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(_mstp.Button), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Button));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(_mst.Button), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button));
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(_mstp.ButtonPressRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonPressRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonPressRequest));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(_mst.ButtonPressRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonPressRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonPressRequest));
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(_mstp.ButtonReleaseRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonReleaseRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonReleaseRequest));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(_mst.ButtonReleaseRequest), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonReleaseRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonReleaseRequest));
        }

        /// <summary>
        /// A wrong input type makes the cast throw InvalidCastException. The result always holds
        /// new Button objects, so editing them does not touch the proxy state's buttons.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_DirectionDialogState_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_DirectionDialogState(object transformFrom)
        {
            _mst.DirectionDialogState to = new _mst.DirectionDialogState();
            _mstp.DirectionDialogState from = (_mstp.DirectionDialogState)transformFrom;
            if (from.Buttons != null)
            {
                // The output list keeps the input's length and order, so null entries stay at
                // their index: a proxy list [A, null, B] becomes a service list of three with null
                // at index 1.
                int _buttonsCount = from.Buttons.Count;
                System.Collections.Generic.List<_mst.Button> _buttons = new System.Collections.Generic.List<_mst.Button>(_buttonsCount);
                for (int ib = 0; ib < _buttonsCount; ib++)
                {
                    _mst.Button _tempButton = null;
                    if (from.Buttons[ib] != null)
                    {
                        // Direct call to the per-button converter rather than a lookup through
                        // TransformBase.
                        _tempButton = (_mst.Button)Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Button(from.Buttons[ib]);
                    }
                    _buttons.Add(_tempButton);
                }
                to.Buttons = _buttons;
            }
            else
            {
                // An explicit null here means a missing proxy list stays null instead of becoming
                // an empty list, whatever the constructor of DirectionDialogState may have set.
                to.Buttons = null;
            }

            return to;
        }

        /// <summary>
        /// Same element-by-element copy as the proxy-to-service direction, including nulls kept at
        /// their index. When the service list is null, Buttons is simply not assigned, so the
        /// result keeps whatever the proxy constructor gave it.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_DirectionDialogState_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_DirectionDialogState(object transformFrom)
        {
            _mstp.DirectionDialogState to = new _mstp.DirectionDialogState();
            _mst.DirectionDialogState from = (_mst.DirectionDialogState)transformFrom;
            System.Collections.Generic.List<_mst.Button> _buttons = from.Buttons;
            if (_buttons != null)
            {
                int _buttonsCount = _buttons.Count;
                // Presizing to the source count avoids regrowth while the loop adds exactly
                // _buttonsCount items.
                System.Collections.Generic.List<_mstp.Button> _fromButtonsLst = new System.Collections.Generic.List<_mstp.Button>(_buttonsCount);
                for (int ib = 0; ib < _buttonsCount; ++ib)
                {
                    _mstp.Button _fromButtonsElt = null;
                    _mst.Button _buttonsElt = _buttons[ib];
                    if (_buttonsElt != null)
                    {
                        _fromButtonsElt = (_mstp.Button)Microsoft_Robotics_Services_Sample_DirectionDialog_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button(_buttonsElt);
                    }
                    _fromButtonsLst.Add(_fromButtonsElt);
                }
                to.Buttons = _fromButtonsLst;
            }
            return to;
        }

        /// <summary>
        /// Copies Name, Direction and Pressed by assignment; a caller must not pass null, since the
        /// cast succeeds on null and the first field read then throws NullReferenceException.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Button(object transformFrom)
        {
            _mst.Button to = new _mst.Button();
            _mstp.Button from = (_mstp.Button)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            to.Pressed = from.Pressed;
            return to;
        }

        /// <summary>
        /// Mirror of the proxy-to-service button converter, copying the same three fields; any new
        /// Button field must be added to both methods.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_Button_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_Button(object transformFrom)
        {
            _mstp.Button to = new _mstp.Button();
            _mst.Button from = (_mst.Button)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            to.Pressed = from.Pressed;
            return to;
        }

        /// <summary>
        /// A press request carries only Name and Direction, so no Pressed flag is copied here.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonPressRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonPressRequest(object transformFrom)
        {
            _mst.ButtonPressRequest to = new _mst.ButtonPressRequest();
            _mstp.ButtonPressRequest from = (_mstp.ButtonPressRequest)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            return to;
        }

        /// <summary>
        /// Service-to-proxy counterpart of the press converter, copying the same two fields.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonPressRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonPressRequest(object transformFrom)
        {
            _mstp.ButtonPressRequest to = new _mstp.ButtonPressRequest();
            _mst.ButtonPressRequest from = (_mst.ButtonPressRequest)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            return to;
        }

        /// <summary>
        /// Same two-field copy as the press request, kept as its own method because the
        /// registration is keyed by the distinct ButtonReleaseRequest type.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonReleaseRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonReleaseRequest(object transformFrom)
        {
            _mst.ButtonReleaseRequest to = new _mst.ButtonReleaseRequest();
            _mstp.ButtonReleaseRequest from = (_mstp.ButtonReleaseRequest)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            return to;
        }

        /// <summary>
        /// Returns a new proxy release request with Name and Direction taken from the service
        /// object.
        /// </summary>
        public static object Microsoft_Robotics_Services_Sample_DirectionDialog_ButtonReleaseRequest_TO_Microsoft_Robotics_Services_Sample_DirectionDialog_Proxy_ButtonReleaseRequest(object transformFrom)
        {
            _mstp.ButtonReleaseRequest to = new _mstp.ButtonReleaseRequest();
            _mst.ButtonReleaseRequest from = (_mst.ButtonReleaseRequest)transformFrom;
            to.Name = from.Name;
            to.Direction = from.Direction;
            return to;
        }
    }
}
