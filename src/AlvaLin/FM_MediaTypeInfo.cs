namespace AlvaLin
{
}
