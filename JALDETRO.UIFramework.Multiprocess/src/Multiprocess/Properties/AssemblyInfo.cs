using System.Runtime.CompilerServices;

// The worker pool's rules are tested without worker processes.
[assembly: InternalsVisibleTo("Tests")]
