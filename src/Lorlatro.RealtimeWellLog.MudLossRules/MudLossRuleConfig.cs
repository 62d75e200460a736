/*
 * Holds the TPIT drop threshold that the configurable mud-loss rule compares against.
 */
namespace Lorlatro.RealtimeWellLog.MudLossRules
{
    public interface IMudLossRuleConfig
    {
        decimal TPIT_Delta { get; set; }
    }

    public class MudLossRuleConfig : IMudLossRuleConfig
    {
        public decimal TPIT_Delta { get; set; }
    }
}
