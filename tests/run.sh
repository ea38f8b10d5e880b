#!/bin/bash
# Builds the program.
dotnet build src
