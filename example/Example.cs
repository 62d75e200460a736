/*
 * Builds a LogSet from stdin rows and three command-line arguments, then runs both mud-loss rules
 * on it and prints one line per rule.
 */
#:project ../src/Lorlatro.RealtimeWellLog.MudLossRules/Lorlatro.RealtimeWellLog.MudLossRules.csproj
using Lorlatro.RealtimeWellLog;
using Lorlatro.RealtimeWellLog.MudLossRules;

// Each nonempty line is split on single spaces; column 0 feeds the TPIT series and column 1 the
// FLOWOUT series.
var samples = Console.In.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(' ').Select(decimal.Parse).ToArray()).ToArray();
var data = new LogSet(args[0], decimal.Parse(args[1]), new DataSeries(samples.Select(s => new DataPoint(s[0])).ToArray()), new DataSeries(samples.Select(s => new DataPoint(s[1])).ToArray()));
Rule[] rules = { new MudLossRule(), new MudLossRuleWithConfig(new MudLossRuleConfig { TPIT_Delta = decimal.Parse(args[2]) }) };
foreach (var rule in rules)
{
    // A null match interpolates as empty text, so TrimEnd drops the trailing space.
    Console.WriteLine($"{rule.GetType().Name} {rule.Description} {rule.Match(data)}".TrimEnd());
}
