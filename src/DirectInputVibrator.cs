using System.Collections.Generic;
using Microsoft.DirectX.DirectInput;

namespace XInputEngine
{
    /// <summary>
    /// Plays constant-force effects on one DirectInput device. An effect's id is its position in
    /// the order addForce made them.
    /// </summary>
    public class DirectInputVibrator
    {
        private Device device;
        private List<EffectObject> effects = new List<EffectObject>();

        public DirectInputVibrator(Device dev)
        {
            device = dev;
        }

        /// <summary>
        /// duration is in microseconds; magnitude and gain run from 0 to 10000. The force pushes
        /// along the X and Y axes.
        /// </summary>
        public int addForce(Device dev, EffectType effectType, int magnitude, EffectFlags effectFlags, int duration, int gain)
        {
            Effect effect = new Effect();
            effect.EffectType = effectType;
            effect.Flags = effectFlags;
            effect.Duration = duration;
            effect.Gain = gain;
            effect.TriggerButton = (int)Button.NoTrigger;
            effect.Constant = new ConstantForce { Magnitude = magnitude };
            effect.SetAxes(new int[] { (int)JoystickOffset.X, (int)JoystickOffset.Y });
            effect.SetDirection(new int[] { 0, 0 });

            effects.Add(new EffectObject(EffectGuid.ConstantForce, effect, dev ?? device));
            return effects.Count - 1;
        }

        public void sendForce(int id)
        {
            effects[id].Start(1);
        }

        public void stopForce(int id)
        {
            effects[id].Stop();
        }

        public void clearForces()
        {
            foreach (EffectObject effect in effects)
            {
                effect.Stop();
                effect.Dispose();
            }
            effects.Clear();
        }
    }
}
