namespace JYModel
{
}
