dotnet run stubs/Game.cs | grep -z 'item_data compound_crossbow.*item_first_late late_compound_crossbow'
