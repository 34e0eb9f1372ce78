/* Stand-in for StarPospb.exe and Pdaprintpb.exe, the point-of-sale and PDA print programs that
   WinStarPosApp starts and ends. Not those programs: a native program that runs until it is ended,
   so that it shows under its own process name (StarPospb, Pdaprintpb). */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
