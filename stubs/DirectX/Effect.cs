// Stand-in for Managed DirectX: force-feedback effects, written to the event log.
using System;

namespace Microsoft.DirectX.DirectInput
{
    public struct ConstantForce
    {
        public int Magnitude;
    }

    public struct Effect
    {
        public EffectType EffectType;
        public EffectFlags Flags;
        /// <summary>
        /// Microseconds.
        /// </summary>
        public int Duration;
        public int Gain;
        public int TriggerButton;
        public ConstantForce Constant;
        private int[] axes;
        private int[] direction;

        public void SetAxes(int[] value)
        {
            axes = value;
        }

        public void SetDirection(int[] value)
        {
            direction = value;
        }

        public int[] GetAxes()
        {
            return axes;
        }

        public int[] GetDirection()
        {
            return direction;
        }
    }

    public static class EffectGuid
    {
        public static readonly Guid ConstantForce = new Guid("13541C20-8E33-11D0-9AD0-00A0C9A06E35");
    }

    /// <summary>
    /// An effect downloaded to a device. Start and Stop write "effect start" and "effect stop"
    /// lines with the device's name and the effect's parameters.
    /// </summary>
    public class EffectObject : IDisposable
    {
        private readonly Device device;
        private readonly Effect effect;
        private bool disposed;

        public EffectObject(Guid effectGuid, Effect effect, Device device)
        {
            if (!device.Caps.ForceFeedback)
                throw new NotSupportedException(device.Name + " has no force feedback");
            if (effectGuid != EffectGuid.ConstantForce)
                throw new NotSupportedException("Only the constant force is served");
            if (effect.GetAxes() == null || effect.GetDirection() == null || effect.GetAxes().Length != effect.GetDirection().Length)
                throw new ArgumentException("An effect needs as many directions as axes");
            this.device = device;
            this.effect = effect;
        }

        /// <summary>
        /// Only logs here. In Managed DirectX, Start plays the effect on the device.
        /// </summary>
        public void Start(int iterations)
        {
            if (disposed)
                throw new ObjectDisposedException("EffectObject");
            StubLog.Write("effect start device=" + device.Name + " type=" + effect.EffectType + " magnitude=" + effect.Constant.Magnitude
                + " duration=" + effect.Duration + " gain=" + effect.Gain + " flags=" + effect.Flags.ToString().Replace(" ", "") + " iterations=" + iterations);
        }

        public void Stop()
        {
            if (disposed)
                throw new ObjectDisposedException("EffectObject");
            StubLog.Write("effect stop device=" + device.Name);
        }

        /// <summary>
        /// Only sets a flag here. DirectX also releases the effect.
        /// </summary>
        public void Dispose()
        {
            disposed = true;
        }
    }
}
