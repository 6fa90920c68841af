/* Stand-in for Userenv.dll under Mono on Linux: RefreshPolicyEx as Form1 declares it.
   There is no group policy here to refresh, so it answers success. */
int RefreshPolicyEx(int bMachine, unsigned int dwOptions)
{
    return 1;
}
