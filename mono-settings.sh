#!/usr/bin/env bash
# Prepares a folder for the program's settings under Mono (used by run.sh and the tests).
# The program names its files with Windows paths such as "Settings\PortSetting.xml". Mono 6.8
# opens such a path as Settings/PortSetting.xml, but File.Exists looks for a file literally
# named "Settings\PortSetting.xml". So each settings file lives under that literal name, and
# Settings/<name>.xml links to it: both ways then see the same file, present or not.
set -e
cd "$1"
mkdir -p Settings
for n in PortSetting GeneralSetting ClubInfo FirePower ScenarioList ScenarioSetting PlayersSetting TeamSetting; do
  f="Settings/$n.xml"
  real="Settings\\$n.xml"
  if [ -f "$f" ] && [ ! -L "$f" ]; then mv -f "$f" "$real"; fi
  ln -sfn "../$real" "$f"
done
