// Stands in for the CRM host's FensaTec.Blocks: a named metadata block. 034 only constructs one (RTDVDisplay).
namespace FensaTec.Blocks
{
    public class FensaTecBlock
    {
        public FensaTecBlock(string blockName)
        {
            Name = blockName;
        }

        public string Name { get; private set; }
    }
}
