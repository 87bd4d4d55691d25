// Stand-in for the maker's Telvenor.Model package: only the key that the entities and the view use.
namespace Telvenor.Model.General;

public abstract class ModelBase
{
    public long Id { get; set; }
}
