/*
 * Completion arguments for asynchronous web-method calls, one class per operation, each derived
 * from AsyncCompletedEventArgs. Each constructor is internal and forwards its exception,
 * cancellation flag and caller state to the base class unchanged, so a handler reads the outcome
 * through Error, Cancelled and UserState. A handler that reads anything further should first call
 * RaiseExceptionIfNecessary, which throws when the call failed or was cancelled. The classes are
 * partial, so other declarations may add members to them.
 */
namespace EnduraAPI.Extensions {

    public partial class SetDeviceAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments; a handler outside it
        /// can read them but never construct them.
        /// </summary>
        internal SetDeviceAttributeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceAttributesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A non-null exception marks the call as failed: Error returns it, and
        /// RaiseExceptionIfNecessary rethrows it wrapped in a TargetInvocationException.
        /// </summary>
        internal GetDeviceAttributesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// With cancelled true and no exception, RaiseExceptionIfNecessary throws
        /// InvalidOperationException; when both are given, the exception is checked and thrown
        /// first.
        /// </summary>
        internal GetDevicesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceAttributeValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// userState is the object the caller supplied when starting the call and comes back as
        /// UserState, letting one handler tell several outstanding calls apart; it may be null.
        /// </summary>
        internal GetDeviceAttributeValueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeleteDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A successful call is reported with a null exception and cancelled false, and in that
        /// case RaiseExceptionIfNecessary returns without throwing.
        /// </summary>
        internal DeleteDeviceCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceTypeServiceTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The base class exposes the three values read-only, so one handler cannot change the
        /// outcome that another handler of the same event sees.
        /// </summary>
        internal GetDeviceTypeServiceTypesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceServiceTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// No argument is validated here; for example a null exception with cancelled true is
        /// accepted as an ordinary cancellation report.
        /// </summary>
        internal GetDeviceServiceTypeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceServiceAttributeValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetDeviceServiceAttributeValueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeleteDeviceAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Each operation gets its own type even though the constructors are identical, so an
        /// event's handler signature names the operation it completes.
        /// </summary>
        internal DeleteDeviceAttributeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceServiceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Shares its name with the GetDeviceServiceInfo web method on SystemManagerService, whose
        /// synchronous form returns ServiceInfo[] directly and reports failure by throwing instead.
        /// </summary>
        internal GetDeviceServiceInfoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDeviceStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetDeviceStateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDstOffsetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Failure and cancellation travel inside the arguments rather than being thrown on the
        /// completion path, so they surface only through Error, Cancelled or
        /// RaiseExceptionIfNecessary.
        /// </summary>
        internal GetDstOffsetCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetTimeZonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetTimeZonesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeleteDeviceServiceAttributeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Passing the same userState object for two calls makes their completions
        /// indistinguishable to a handler that relies on UserState alone.
        /// </summary>
        internal DeleteDeviceServiceAttributeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class SetDeviceAttributeValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SetDeviceAttributeValueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class SysCfgGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Separate from the multi and filtered variants below; a handler written for one of these
        /// argument types does not match the delegate of the others.
        /// </summary>
        internal SysCfgGetCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class SysCfgGetMultiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SysCfgGetMultiCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class SysCfgFilteredGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Cancelled reports only what the caller passed in; nothing here records why or at what
        /// point the call stopped.
        /// </summary>
        internal SysCfgFilteredGetCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeviceAliveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeviceAliveCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeviceAlive2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A distinct operation from DeviceAlive above, with its own argument type, though both
        /// share nothing beyond the base class.
        /// </summary>
        internal DeviceAlive2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDevicesByAttrValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetDevicesByAttrValueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetDevicesByAttrNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like the by-value variant above, only the base-class outcome fields are set by this
        /// constructor.
        /// </summary>
        internal GetDevicesByAttrNameCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetKeyRegWinStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetKeyRegWinStateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetKeysCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Error holds exactly the exception object passed here, so its type and message are
        /// whatever the calling code caught.
        /// </summary>
        internal GetKeyCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetMaxNonAcceptedKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetMaxNonAcceptedKeysCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class DeleteKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeleteKeyCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Follows the same pattern as every class above: exception, cancellation and caller state
        /// pass straight to AsyncCompletedEventArgs, with nothing else stored by this constructor.
        /// </summary>
        internal GetPageCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
