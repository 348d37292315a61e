/*
 * Immutable level and key doubles; ToString renders them through the LevelKeyPairString resource,
 * with Level as argument 0 and Key as argument 1.
 */
namespace Welsator
{
	public struct LevelKeyPair
	{
		readonly double level;
		readonly double key;

		public LevelKeyPair(double level, double key)
		{
			this.level = level;
			this.key = key;
		}

		public double Level { get { return level; } }
		public double Key { get { return key; } }

		public override string ToString()
		{
			return string.Format(Properties.Resources.LevelKeyPairString, Level, Key);
		}
	}
}
