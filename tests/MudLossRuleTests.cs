/*
 * Tests both mud-loss rules on ten-point series whose last five points shift by a given amount.
 * Each test expects a result when both TPIT and FLOWOUT fall and null when either stays flat.
 */
using System.Linq;
using Xunit;

namespace Lorlatro.RealtimeWellLog.MudLossRules.Tests
{
    public class MudLossRuleTests
    {
        /// <summary>
        /// Points 0–4 are 50 and points 5–9 are 50 plus rise, so a rise of -3 steps from 50 to 47.
        /// </summary>
        static DataSeries Series(decimal rise) => new DataSeries(Enumerable.Range(0, 10).Select(i => new DataPoint(i < 5 ? 50 : 50 + rise)).ToArray());

        static LogSet Log(decimal tpitRise, decimal flowoutRise) => new LogSet("W1", 1500, Series(tpitRise), Series(flowoutRise));

        [Fact]
        public void MudLossRule_FindsMudLossWhenPitAndFlowOutFall()
        {
            var rule = new MudLossRule();
            Assert.Equal(new Result("W1", "井漏", 1500, rule, 1, "无详细信息"), rule.Match(Log(-3, -3)));
            Assert.Null(rule.Match(Log(0, -3)));
            Assert.Null(rule.Match(Log(-3, 0)));
        }

        [Fact]
        public void MudLossRuleWithConfig_FindsMudLossWhenPitDropIsAboveTPIT_Delta()
        {
            var rule = new MudLossRuleWithConfig(new MudLossRuleConfig { TPIT_Delta = 3 });
            Assert.Equal(new Result("W1", "井漏", 1500, rule, 1, "无详细信息"), rule.Match(Log(-4, -3)));
            // A TPIT drop of 3 with TPIT_Delta 3 expects null, so the drop must exceed the
            // threshold.
            Assert.Null(rule.Match(Log(-3, -3)));
            Assert.Null(rule.Match(Log(-4, 0)));
        }
    }
}
