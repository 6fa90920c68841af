/* Stand-in for Userenv.dll under Mono on Linux: RefreshPolicyEx as Form1 declares it.
   There is no group policy here to refresh, so it answers success. */
long RefreshPolicyEx(int bMachine, long dwOptions)
{
    return 1;
}
