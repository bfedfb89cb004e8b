dotnet run Start.cs -- 2B3C4 | grep -q "Logged in to 2B3C4" && ! dotnet run Start.cs | grep -q "Logged in"
