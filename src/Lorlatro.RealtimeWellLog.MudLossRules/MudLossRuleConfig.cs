namespace Lorlatro.RealtimeWellLog.MudLossRules
{
    public interface IMudLossRuleConfig
    {
        decimal TPIT_Delta { get; set; }
    }
}
