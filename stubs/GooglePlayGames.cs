// Sustituto vacio de Google Play Games y de UnityEngine.SocialPlatforms: GPGS.cs solo nombra estos espacios. No es el servicio real.
namespace UnityEngine.SocialPlatforms { public class Vacio { } }
namespace GooglePlayGames { public class Vacio { } }
namespace GooglePlayGames.BasicApi { public class Vacio { } }
namespace GooglePlayGames.BasicApi.SavedGame { public class Vacio { } }
