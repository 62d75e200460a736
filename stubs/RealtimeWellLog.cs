// Stand-in for the RealtimeWellLog host's rule API and the ijw.Next logger: only what the rules call.
using ijw.Next.Log;

namespace ijw.Next.Log
{
    public interface ILogger { }
}

namespace Lorlatro.RealtimeWellLog
{
    public abstract class Rule
    {
        public abstract string Description { get; }

        public abstract Result Match(LogSet data, ILogger logger = null);
    }

    public abstract class RuleWithConfig<T> : Rule
    {
        protected RuleWithConfig(T config) => Config = config;

        public T Config { get; }
    }

    public record Result(string JTH, string Name, decimal Depth, Rule Rule, int Level, string Detail);

    public record LogSet(string JTH, decimal CurrentDepth, DataSeries DataSeries_TPIT, DataSeries DataSeries_FLOWOUT);

    public record DataSeries(DataPoint[] AllValues);

    public record DataPoint(decimal Value);
}
