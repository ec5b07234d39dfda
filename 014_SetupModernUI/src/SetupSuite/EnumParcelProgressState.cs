namespace SetupSuite
{
}
