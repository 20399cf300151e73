/* Stand-in for the game's dedicated server launcher, fc2serverlauncher.exe, which can't be had
 * here. It is a plain native program, so that the process is named after its file as the real
 * one is: it prints the arguments it got, exits with an error when it cannot open the config
 * file that follows -dedicated, and otherwise runs until it is killed. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    const char *config = NULL;
    FILE *file;
    int i;

    for (i = 1; i < argc; i++)
    {
        printf("argument %d: %s\n", i, argv[i]);
        if (strcmp(argv[i], "-dedicated") == 0 && i + 1 < argc)
            config = argv[i + 1];
    }
    fflush(stdout);
    if (config == NULL || (file = fopen(config, "r")) == NULL)
    {
        fprintf(stderr, "fc2serverlauncher: cannot open the config file %s\n", config ? config : "(none given after -dedicated)");
        return 1;
    }
    fclose(file);
    for (;;)
        pause();
}
