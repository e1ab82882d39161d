/*
 * Passes three command-line arguments to the Utility library's SendTelegramMessage and prints the
 * returned value to the console.
 */
#:project src/Utility/Utility.csproj
#:property PublishAot=false
// Fewer than three arguments makes args[2] throw IndexOutOfRangeException before any call is made.
System.Console.WriteLine(Utility.UtilityLibrary.SendTelegramMessage(args[0], args[1], args[2]));
