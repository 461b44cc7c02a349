/*
 * Exposes the autofocus dwell time as a float object-model parameter typed as Time.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoFocusDwellTime : ObjectModelParameterFloat<Time>, IAutoFocusDwellTime
    {
        /// <summary>
        /// Explicitly implements IActualValue&lt;Time&gt;.ActualValueChanged by forwarding
        /// subscribe and unsubscribe to the inherited ActualValueChanged event, so interface
        /// subscribers get the base class notifications.
        /// </summary>
        event EventHandler<EventArgs<Time>> IActualValue<Time>.ActualValueChanged
        {
            add => this.ActualValueChanged += value;
            remove => this.ActualValueChanged -= value;
        }

        #region Construction

        public AutoFocusDwellTime(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
