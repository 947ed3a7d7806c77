namespace Protocol
{
    using tsf4g_tdr_csharp;
}
