// Stand-in for the game's own assembly, of which the plugin uses nothing.
namespace FistVR { }
