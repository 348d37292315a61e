// RTDVList.cs imports this namespace; nothing in it is used.
namespace MelviRex.Iterator.CustomerDataQueries
{
}
