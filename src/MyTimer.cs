/*
 * A System.Timers.Timer that also carries the mappingItem it was created for.
 */
using System.Windows.Forms;
using System.Timers;

namespace VelsaLin
{
    public class MyTimer : System.Timers.Timer
    {
        public MyTimer(double interval) : base(interval){
        
        }
        
        public mappingItem Item{
            get;
            set;
        }
    }
}
