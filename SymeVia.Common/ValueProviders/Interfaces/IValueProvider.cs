namespace SymeVia.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn value);
    }
}
