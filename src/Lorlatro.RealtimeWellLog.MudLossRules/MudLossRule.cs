/*
 * Flags a loss when the TPIT and FLOWOUT series both fall between their first five values and the
 * next five. A match returns a Result for the current JTH and depth. Any other case returns null.
 */
using ijw.Next.Log;
using System.Linq;

namespace Lorlatro.RealtimeWellLog.MudLossRules
{
    public class MudLossRule : Rule
    {

        public override string Description => "泥浆漏失预测规则";

        public override Result Match(LogSet data, ILogger logger = null)
        {
            var tpit = data.DataSeries_TPIT.AllValues;
            var t_of_5_before = tpit.Take(5).Average(p => p.Value);
            var t_of_5_after = tpit.Skip(5).Take(5).Average(p => p.Value);

            var flowout = data.DataSeries_FLOWOUT.AllValues;
            var f_of_5_before = flowout.Take(5).Average(p => p.Value);
            var f_of_5_after = flowout.Skip(5).Take(5).Average(p => p.Value);

            // Both drops must strictly exceed their limits. Example: TPIT averages 50 then 47.5
            // (drop 2.5 > 2), and FLOWOUT averages 30 then 27.5 (drop 2.5 > 2.1), so a Result is
            // returned.
            if (t_of_5_before - t_of_5_after > 2 && f_of_5_before - f_of_5_after > 2.1m)
            {
                return new Result(data.JTH, "井漏", data.CurrentDepth, this, 1, "无详细信息");
            }
            return null;
        }
    }
}
