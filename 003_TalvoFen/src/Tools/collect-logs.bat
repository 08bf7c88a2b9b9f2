@echo off
rem Collects the UI logs (talvofen.ui in TEMP) and the data folder (Fenrovo\TalvoFen in ProgramData) into one
rem zip archive and prints its path as FILEPATH=<path>, which the About window reads.
set "ARCHIVE=%TEMP%\talvofen-logs-%RANDOM%.zip"
if not exist "%TEMP%\talvofen.ui" mkdir "%TEMP%\talvofen.ui"
tar -a -c -f "%ARCHIVE%" -C "%TEMP%" talvofen.ui -C "%ProgramData%\Fenrovo" TalvoFen || exit /b 1
echo FILEPATH=%ARCHIVE%
