namespace Pelbetro.Programming
{
}
